/*
 * Defines an Entity Framework Core migration that creates seven SQL Server tables (Auth, Ticket,
 * Category, TaskEntity, TaskTemplate, TimeOut, Reference) and their secondary indexes in a single
 * Up step. Every table opens with the same eight bookkeeping columns: a server-generated GUID key,
 * two UTC timestamps, Version, action_user_id, State, HashShort and HashLong. Rows are linked only
 * through GUID columns that are indexed. No foreign-key constraint is created, so the database
 * does not check that a stored ID matches an existing row. Each CreateIndex call comes after the
 * CreateTable for its own table, which is the only ordering the steps depend on.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230729153922_UpdateIxnoriaZusillaStructure_7")]
    public partial class UpdateIxnoriaZusillaStructure_7 : Migration
    {
        /// <summary>
        /// Runs inside the migration that Entity Framework applies for MssqlIxnoriaContext, as
        /// named by the DbContext attribute on the class. The builder records operations in the
        /// order called and turns them into SQL Server DDL when the migration is applied. Each
        /// property of the anonymous column object names a column, unless a name argument overrides
        /// it, as create_date, update_date and action_user_id do.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id defaults to NEWID(), so the server generates a random GUID when an insert omits
            // the key. create_date and update_date default to getUTCDate(), so they hold UTC
            // times. action_user_id has no default, so every insert must supply it or fail. THash
            // is decimal(20,0): whole numbers of up to 20 digits, enough for any unsigned 64-bit
            // value, for example 18446744073709551615.
            migrationBuilder.CreateTable(
                name: "Auth",
                columns: b => new
                {
                    Id = b.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    CreateDate = b.Column<DateTime>(name: "create_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    UpdateDate = b.Column<DateTime>(name: "update_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    Version = b.Column<long>(type: "bigint", nullable: false, defaultValue: 0L),
                    ActionUserId = b.Column<Guid>(name: "action_user_id", type: "uniqueidentifier", nullable: false),
                    State = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashShort = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashLong = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    PipeId = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Tenderid = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    THash = b.Column<decimal>(type: "decimal(20,0)", nullable: true, defaultValue: 0m),
                    TToken = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    CurrentAuthTime = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    UpdateDateToken = b.Column<DateTime>(type: "datetime2", nullable: true, defaultValue: "2000-01-01 23:59:00")
                },
                constraints: b =>
                {
                    // The primary key on Id gives each row a unique, non-null identifier. The
                    // NEWID() default fills it when the caller does not set it.
                    b.PrimaryKey("PK_Auth", x => x.Id);
                });

            // This index is unique, so at most one Auth row can hold a given PipeId. A second
            // insert or update with a PipeId that is already stored is rejected by SQL Server with
            // a duplicate-key error.
            migrationBuilder.CreateIndex(
                name: "IX_Auth_PipeId",
                table: "Auth",
                column: "PipeId",
                unique: true);

            // Ticket repeats the shared bookkeeping columns and adds Name, Kind, Deadline,
            // CategoryId and EngineerId. Deadline, CategoryId and EngineerId are non-nullable and
            // have no default, so every insert must set them. CategoryId is only indexed: a Ticket
            // row can be inserted before, or without, any Category row carrying that Id.
            migrationBuilder.CreateTable(
                name: "Ticket",
                columns: b => new
                {
                    Id = b.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    CreateDate = b.Column<DateTime>(name: "create_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    UpdateDate = b.Column<DateTime>(name: "update_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    Version = b.Column<long>(type: "bigint", nullable: false, defaultValue: 0L),
                    ActionUserId = b.Column<Guid>(name: "action_user_id", type: "uniqueidentifier", nullable: false),
                    State = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashShort = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashLong = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    Name = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    LongTitle = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    Deadline = b.Column<int>(type: "int", nullable: false),
                    CategoryId = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    EngineerId = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Kind = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null)
                },
                constraints: b =>
                {
                    // The key constraint name follows the PK_ plus table-name pattern used for
                    // every table in this migration. A later migration that drops or renames a key
                    // must use these exact names.
                    b.PrimaryKey("PK_Ticket", x => x.Id);
                });

            // This index is not unique, so many Ticket rows can share one CategoryId. It speeds
            // lookups of the tickets for a category. It can be created before the Category table
            // exists because it does not reference that table.
            migrationBuilder.CreateIndex(
                name: "IX_Ticket_CategoryId",
                table: "Ticket",
                column: "CategoryId");

            // Category keeps only the shared columns plus a required Name and an optional
            // Description. Ticket.CategoryId values are meant to match Category.Id, but only
            // application code keeps them in step.
            migrationBuilder.CreateTable(
                name: "Category",
                columns: b => new
                {
                    Id = b.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    CreateDate = b.Column<DateTime>(name: "create_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    UpdateDate = b.Column<DateTime>(name: "update_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    Version = b.Column<long>(type: "bigint", nullable: false, defaultValue: 0L),
                    ActionUserId = b.Column<Guid>(name: "action_user_id", type: "uniqueidentifier", nullable: false),
                    State = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashShort = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashLong = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    Name = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    Description = b.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: b =>
                {
                    // Category has no secondary index, so queries that filter on anything other
                    // than Id scan the table.
                    b.PrimaryKey("PK_Category", x => x.Id);
                });

            // TaskEntity holds every TaskTemplate column plus TaskTemplateId, DateDeadline,
            // DateStart and TenderId. Enabled, SendException and TenderId are required with no
            // default. DateDeadline and DateStart fall back to the current UTC time when an insert
            // omits them, so a row written without them starts and is due at the moment of
            // insertion.
            migrationBuilder.CreateTable(
                name: "TaskEntity",
                columns: b => new
                {
                    Id = b.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    CreateDate = b.Column<DateTime>(name: "create_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    UpdateDate = b.Column<DateTime>(name: "update_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    Version = b.Column<long>(type: "bigint", nullable: false, defaultValue: 0L),
                    ActionUserId = b.Column<Guid>(name: "action_user_id", type: "uniqueidentifier", nullable: false),
                    State = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashShort = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashLong = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    Tags = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    Title = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    Description = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    TaskTemplateId = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    TypeSite = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    Address = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    CookiesPlugins = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    CookiesIntegrity = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    Enabled = b.Column<bool>(type: "bit", nullable: false),
                    SendException = b.Column<bool>(type: "bit", nullable: false),
                    Naics = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    DateDeadline = b.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    DateStart = b.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    TenderId = b.Column<int>(type: "int", nullable: false)
                },
                constraints: b =>
                {
                    // Primary key for TaskEntity. Reference.TaskEntityId stores these values and
                    // is unique, so each TaskEntity row can be referred to by at most one
                    // Reference row.
                    b.PrimaryKey("PK_TaskEntity", x => x.Id);
                });

            // A non-unique index on TaskTemplateId allows many TaskEntity rows per template and
            // makes it fast to find them from a template's Id.
            migrationBuilder.CreateIndex(
                name: "IX_TaskEntity_TaskTemplateId",
                table: "TaskEntity",
                column: "TaskTemplateId");

            // TaskTemplate has the same descriptive columns as TaskEntity but none of its per-run
            // fields: TaskTemplateId, the two dates and TenderId. Enabled and SendException are
            // bit columns with no default, so inserts must give both.
            migrationBuilder.CreateTable(
                name: "TaskTemplate",
                columns: b => new
                {
                    Id = b.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    CreateDate = b.Column<DateTime>(name: "create_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    UpdateDate = b.Column<DateTime>(name: "update_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    Version = b.Column<long>(type: "bigint", nullable: false, defaultValue: 0L),
                    ActionUserId = b.Column<Guid>(name: "action_user_id", type: "uniqueidentifier", nullable: false),
                    State = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashShort = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashLong = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    Tags = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    Title = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    Description = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    TypeSite = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    Address = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    CookiesPlugins = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    CookiesIntegrity = b.Column<string>(type: "nvarchar(max)", nullable: true),
                    Enabled = b.Column<bool>(type: "bit", nullable: false),
                    SendException = b.Column<bool>(type: "bit", nullable: false),
                    Naics = b.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: b =>
                {
                    // TaskTemplate gets no secondary index here. It is reached by Id from
                    // TaskEntity.TaskTemplateId and Reference.TaskTemplateId.
                    b.PrimaryKey("PK_TaskTemplate", x => x.Id);
                });

            // TimeOut stores integer settings. ProgramSnapshotDeadline and SiteLoadTimeout default
            // to 0 when omitted. MaxDegreeOfParallelism, MaxDepth and IntervalCheckChangeSend have
            // no default and must be supplied on insert.
            migrationBuilder.CreateTable(
                name: "TimeOut",
                columns: b => new
                {
                    Id = b.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    CreateDate = b.Column<DateTime>(name: "create_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    UpdateDate = b.Column<DateTime>(name: "update_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    Version = b.Column<long>(type: "bigint", nullable: false, defaultValue: 0L),
                    ActionUserId = b.Column<Guid>(name: "action_user_id", type: "uniqueidentifier", nullable: false),
                    State = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashShort = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashLong = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    ProgramSnapshotDeadline = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    SiteLoadTimeout = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    MaxDegreeOfParallelism = b.Column<int>(type: "int", nullable: false),
                    MaxDepth = b.Column<int>(type: "int", nullable: false),
                    IntervalCheckChangeSend = b.Column<int>(type: "int", nullable: false)
                },
                constraints: b =>
                {
                    // Primary key for TimeOut. Reference.TimeOutId points at these values and may
                    // be null.
                    b.PrimaryKey("PK_TimeOut", x => x.Id);
                });

            // Reference ties together a TaskEntity, a TaskTemplate and, optionally, a TimeOut by
            // their GUIDs. TaskEntityId and TaskTemplateId are required. TimeOutId is nullable, so
            // a Reference row can exist with no TimeOut.
            migrationBuilder.CreateTable(
                name: "Reference",
                columns: b => new
                {
                    Id = b.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    CreateDate = b.Column<DateTime>(name: "create_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    UpdateDate = b.Column<DateTime>(name: "update_date", type: "datetime2", nullable: false, defaultValueSql: "getUTCDate()"),
                    Version = b.Column<long>(type: "bigint", nullable: false, defaultValue: 0L),
                    ActionUserId = b.Column<Guid>(name: "action_user_id", type: "uniqueidentifier", nullable: false),
                    State = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashShort = b.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    HashLong = b.Column<string>(type: "nvarchar(max)", nullable: false, defaultValue: null),
                    TaskEntityId = b.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    TimeOutId = b.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    TaskTemplateId = b.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: b =>
                {
                    // The primary key is Reference's only constraint. Its three ID columns are not
                    // checked against the tables they name.
                    b.PrimaryKey("PK_Reference", x => x.Id);
                });

            // The unique index on TaskEntityId makes the link one-to-one from the TaskEntity side:
            // inserting a second Reference with the same TaskEntityId fails. The column is
            // non-nullable, so SQL Server's rule of one NULL per unique index never comes into
            // play.
            migrationBuilder.CreateIndex(
                name: "IX_Reference_TaskEntityId",
                table: "Reference",
                column: "TaskEntityId",
                unique: true);

            // This index is non-unique, so many Reference rows may share one TimeOutId, and any
            // number may leave it NULL. TaskTemplateId has no index in this migration, so lookups
            // by that column scan Reference.
            migrationBuilder.CreateIndex(
                name: "IX_Reference_TimeOutId",
                table: "Reference",
                column: "TimeOutId");
        }
    }
}
