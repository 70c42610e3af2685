/*
 * Builds the initial PostgreSQL schema for the Npgsql context. Up creates four unrelated tables
 * for calendar events, log events, to-dos and parser settings, and Down drops the same four, so
 * applying and then reverting leaves none of them behind. EF Core records the Migration
 * attribute's identifier in its migrations history table. The DbContext attribute ties this
 * migration to NpgsqlIxnoriaContext alone. Table names come from nameof on the entity classes, so
 * renaming an entity class changes which table this migration creates and drops.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.Entities.Definition;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MT.Utils.Libraries.DbServices;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20211006113736_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder) {
            // Each table's Id is an int whose Npgsql generation strategy is SerialColumn, so the
            // database fills it from a sequence on insert. Columns given no nullable argument
            // default to required, so Start, End, Title and Description are all NOT NULL.
            migrationBuilder.CreateTable(
                    name: nameof(CalendarEvent),
                    columns: table =>
                            new {
                                Id = table.Column<int>(nullable: false)
                                        .Annotation(NameHelper.NpgsqlValueGenerationStrategyName,
                                                NpgsqlValueGenerationStrategy.SerialColumn),
                                Start = table.Column<DateTime>(),
                                End = table.Column<DateTime>(),
                                Title = table.Column<string>(),
                                Description = table.Column<string>()
                            },
                    constraints: table => table.PrimaryKey("PK_CalendarEvent", x => x.Id))
                .Annotation(NameHelper.PostgreSQLHelperName, NameHelper.PostgreSQLHelperValue);

            // Only TimeStamp, MessageTemplate and Level are required here. The exception,
            // properties, machine and application columns accept null, so a row can be written
            // without them. Properties is stored as a nullable int column.
            migrationBuilder.CreateTable(
                    name: nameof(LogEvent),
                    columns: table =>
                            new {
                                Id = table.Column<int>(nullable: false)
                                        .Annotation(NameHelper.NpgsqlValueGenerationStrategyName,
                                                NpgsqlValueGenerationStrategy.SerialColumn),
                                TimeStamp = table.Column<DateTime>(),
                                MessageTemplate = table.Column<string>(),
                                Level = table.Column<string>(),
                                Exception = table.Column<string>(nullable: true),
                                Properties = table.Column<int>(nullable: true),
                                MachineName = table.Column<string>(nullable: true),
                                ApplicationName = table.Column<string>(nullable: true)
                            },
                    constraints: table => table.PrimaryKey("PK_LogEvent", x => x.Id))
                .Annotation(NameHelper.PostgreSQLHelperName, NameHelper.PostgreSQLHelperValue);

            // Urgency has a database default of 0, so an insert that omits it stores 0 instead of
            // failing the NOT NULL rule. The key constraint is named PK_todo separately from the
            // table name, so renaming one does not rename the other.
            migrationBuilder.CreateTable(
                    name: nameof(ToDo),
                    columns: table =>
                            new {
                                Id = table.Column<int>(nullable: false)
                                        .Annotation(NameHelper.NpgsqlValueGenerationStrategyName,
                                                NpgsqlValueGenerationStrategy.SerialColumn),
                                Content = table.Column<string>(nullable: false),
                                Marked = table.Column<bool>(nullable: false),
                                DateCreated = table.Column<DateTime>(nullable: false),
                                Urgency = table.Column<int>(nullable: false, defaultValue: 0)
                            },
                    constraints: table => table.PrimaryKey("PK_todo", x => x.Id))
                .Annotation(NameHelper.PostgreSQLHelperName, NameHelper.PostgreSQLHelperValue);

            // Column CLR types set the widths. The two hours settings are short, and
            // ParserMinutesAdded is byte, which Npgsql stores as smallint because PostgreSQL has
            // no one-byte integer. ParserMaxItems, ParserProjectStatusFilter and
            // ParserTodoProjectToUseName may be null, and the rest are required.
            migrationBuilder.CreateTable(
                    name: nameof(ParserConfig),
                    columns: table =>
                            new {
                                Id = table.Column<int>(nullable: false)
                                        .Annotation(NameHelper.NpgsqlValueGenerationStrategyName,
                                                NpgsqlValueGenerationStrategy.SerialColumn),
                                ParserMaxTodos = table.Column<int>(nullable: false),
                                ParserMaxItems = table.Column<int>(nullable: true),
                                ParserHoursPerWorkingWeek = table.Column<short>(nullable: false),
                                ParserHoursPerWorkingDay = table.Column<short>(nullable: false),
                                ParserMinutesAdded = table.Column<byte>(nullable: false),
                                ParserTodoHourToSet = table.Column<DateTime>(nullable: false),
                                ParserProjectStatusFilter = table.Column<int>(nullable: true),
                                ParserTodoProjectToUseName = table.Column<string>(nullable: true)
                            },
                    constraints: table => table.PrimaryKey("PK_ParserConfig", x => x.Id))
                .Annotation(NameHelper.PostgreSQLHelperName, NameHelper.PostgreSQLHelperValue);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            // None of the four tables holds a foreign key to another, so the drop order here does
            // not depend on references between them.
            migrationBuilder.DropTable(name: nameof(CalendarEvent)).Annotation(NameHelper.PostgreSQLHelperName,
                    NameHelper.PostgreSQLHelperValue);

            // Dropping LogEvent deletes every stored log row along with the table, and Down copies
            // no data out first.
            migrationBuilder.DropTable(name: nameof(LogEvent)).Annotation(NameHelper.PostgreSQLHelperName,
                    NameHelper.PostgreSQLHelperValue);

            // Each name here must match the one used in Up. Both use nameof on the same entity
            // types, so they stay in step.
            migrationBuilder.DropTable(name: nameof(ToDo)).Annotation(NameHelper.PostgreSQLHelperName,
                    NameHelper.PostgreSQLHelperValue);

            // Once this last drop runs, the database holds none of the tables that Up created.
            migrationBuilder.DropTable(name: nameof(ParserConfig)).Annotation(NameHelper.PostgreSQLHelperName,
                    NameHelper.PostgreSQLHelperValue);
        }
    }
}
