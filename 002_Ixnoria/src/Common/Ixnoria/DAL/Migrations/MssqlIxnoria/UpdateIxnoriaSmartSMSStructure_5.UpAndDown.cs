/*
 * Defines an Entity Framework Core migration against MssqlIxnoriaContext that adds recipient
 * tracking for email jobs and a job-plus-recipients pair of tables for SMS. Up creates the three
 * tables with their keys and foreign keys, then adds one index per foreign key column. Down
 * removes only these three tables, dropping each child before its parent so no foreign key blocks
 * a drop.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230803115659_UpdateIxnoriaSmartSMSStructure_5")]
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IxnoriaEmailFactoryJob is not created here, so it must already exist before this
            // migration runs or the foreign key below fails.
            migrationBuilder.CreateTable(
                name: "IxnoriaEmailFactoryRecipientsJob",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false),
                    EmailFactoryJobId = table.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false),
                    EmailAddress = table.Column<string>(type: "NVARCHAR (100)", maxLength: 100, nullable: true),
                    IsSent = table.Column<bool>(type: "BIT", nullable: false)
                },
                constraints: table =>
                {
                    // The key constraint names here do not repeat their table names, so any later
                    // migration that alters or drops a key must use the name given here.
                    table.PrimaryKey("PK_EmailRecipientsJob", x => x.Id);
                    // Cascade means deleting an email job row also deletes all of its recipient
                    // rows in the same statement.
                    table.ForeignKey(
                        name: "FK_IxnoriaEmailFactoryRecipientsJob_IxnoriaEmailFactoryJob_EmailFactoryJobId",
                        column: x => x.EmailFactoryJobId,
                        principalTable: "IxnoriaEmailFactoryJob",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Defines one SMS send job. IsActive gets a database default of false, so a row
            // inserted without that column starts inactive. DelayedStart and TaskCompleted stay
            // null until they are set.
            migrationBuilder.CreateTable(
                name: "IxnoriaSMSFactoryJob",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false),
                    Message = table.Column<string>(type: "NVARCHAR(450)", maxLength: 450, nullable: true),
                    Priority = table.Column<int>(type: "INT", nullable: false),
                    DelayedStart = table.Column<DateTime>(type: "DATETIME2",nullable: true),
                    TaskCreated = table.Column<DateTime>(type: "DATETIME2", nullable: false),
                    TaskCompleted = table.Column<DateTime>(type: "DATETIME2", nullable: true),
                    CreatorId = table.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: true),
                    Culture = table.Column<string>(type: "NVARCHAR(5)",nullable: true),
                    InterlocutorId = table.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: true),
                    IsActive = table.Column<bool>(type: "BIT", nullable: false, defaultValue: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SMSFactoryJob", x => x.Id);
                    // No onDelete is given, so Entity Framework Core uses no action: a user cannot
                    // be deleted while any SMS job still names them as CreatorId. A null CreatorId
                    // is allowed and skips the check.
                    table.ForeignKey(
                        name: "FK_IxnoriaSMSFactoryJob_IxnoriaUsers_CreatorId",
                        column: x => x.CreatorId,
                        principalTable: "IxnoriaUsers",
                        principalColumn: "Id");
                    // Also no action: deleting an interlocutor fails while jobs still point to it,
                    // unless those rows first set InterlocutorId to null.
                    table.ForeignKey(
                        name: "FK_IxnoriaSMSFactoryJob_IxnoriaInterlocutors_InterlocutorId",
                        column: x => x.InterlocutorId,
                        principalTable: "IxnoriaInterlocutors",
                        principalColumn: "Id");
                });

            // This table must come after IxnoriaSMSFactoryJob, which its SmsFactoryJobId foreign
            // key references.
            migrationBuilder.CreateTable(
                name: "IxnoriaSMSFactoryRecipientsJob",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false),
                    SmsFactoryJobId = table.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false),
                    PhoneNumber = table.Column<decimal>(type: "DECIMAL(18,0)", precision: 9, nullable: false),
                    SendDateTime = table.Column<DateTime>(type: "DATETIME2", nullable: true),
                    IsSent = table.Column<bool>(type: "BIT", nullable: false),
                    CountryPrefix = table.Column<string>(type: "NVARCHAR(4)", nullable: true),
                    InterlocutorId = table.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: true),
                    UserId = table.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: true)
                },
                constraints: table =>
                {
                    // Each recipient row tracks one phone number for one job, with IsSent and
                    // SendDateTime recording delivery separately per recipient.
                    table.PrimaryKey("PK_SMSRecipientsJob", x => x.Id);
                    // Cascade lets a whole SMS job be removed with one delete, and its recipient
                    // rows go with it.
                    table.ForeignKey(
                        name: "FK_IxnoriaSMSFactoryRecipientsJob_IxnoriaSMSFactoryJob_SmsFactoryJobId",
                        column: x => x.SmsFactoryJobId,
                        principalTable: "IxnoriaSMSFactoryJob",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Optional link with no action on delete, so an interlocutor still referenced
                    // by any recipient row cannot be removed.
                    table.ForeignKey(
                        name: "FK_IxnoriaSMSFactoryRecipientsJob_IxnoriaInterlocutors_InterlocutorId",
                        column: x => x.InterlocutorId,
                        principalTable: "IxnoriaInterlocutors",
                        principalColumn: "Id");
                    // Same rule for users: a referenced user blocks its own deletion until UserId
                    // is cleared or the row is removed.
                    table.ForeignKey(
                        name: "FK_IxnoriaSMSFactoryRecipientsJob_IxnoriaUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "IxnoriaUsers",
                        principalColumn: "Id");
                });

            // This and the next index names break the IX_ pattern used by the other four, so later
            // migrations must refer to them exactly as written.
            migrationBuilder.CreateIndex(
                name: "EmailFactoryJobId",
                table: "IxnoriaEmailFactoryRecipientsJob",
                column: "EmailFactoryJobId");

            // Indexing each foreign key column speeds up joins from a user or interlocutor to its
            // jobs. It also speeds up the check SQL Server runs when a referenced row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_SmsFactoryJob_CreatorId",
                table: "IxnoriaSMSFactoryJob",
                column: "CreatorId");

            migrationBuilder.CreateIndex(
                name: "IX_SmsFactoryJob_InterlocutorId",
                table: "IxnoriaSMSFactoryJob",
                column: "InterlocutorId");

            migrationBuilder.CreateIndex(
                name: "SmsFactoryJobId",
                table: "IxnoriaSMSFactoryRecipientsJob",
                column: "SmsFactoryJobId");

            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaSMSFactoryRecipientsJob_InterlocutorId",
                table: "IxnoriaSMSFactoryRecipientsJob",
                column: "InterlocutorId");

            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaSMSFactoryRecipientsJob_UserId",
                table: "IxnoriaSMSFactoryRecipientsJob",
                column: "UserId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only the recipient table is dropped here; IxnoriaEmailFactoryJob is left in place
            // because this migration did not create it.
            migrationBuilder.DropTable(
                name: "IxnoriaEmailFactoryRecipientsJob");

            // Must run before the SMS job table is dropped, because its SmsFactoryJobId foreign
            // key would otherwise block that drop. Its indexes are removed with the table.
            migrationBuilder.DropTable(
                name: "IxnoriaSMSFactoryRecipientsJob");

            migrationBuilder.DropTable(
                name: "IxnoriaSMSFactoryJob");
        }
    }
}
