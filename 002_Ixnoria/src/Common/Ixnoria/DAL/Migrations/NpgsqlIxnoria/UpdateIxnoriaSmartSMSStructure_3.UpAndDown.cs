using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230801072959_UpdateIxnoriaSmartSMSStructure_3")]
    public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
        /// <summary>
        /// Each unique index is created only after its table rows are checked by PostgreSQL, so
        /// existing rows that already share a key tuple make this step fail and the migration
        /// stops.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Names ending in "~" are cut to PostgreSQL's 63-character identifier limit. This drop
            // must precede the create at 35, which reuses the same name.
            migrationBuilder.DropIndex(
                name: "IX_QuotaNotifications_IsActive_NextSendDateTime_ReceiverEmailAd~",
                table: "QuotaNotifications",
                schema: "public");

            migrationBuilder.DropIndex(
                name: "IX_QuotaNotifications_NextSendDateTime",
                table: "QuotaNotifications",
                schema: "public");

            migrationBuilder.DropIndex(
                name: "IX_QuotaNotifications_TerminalKind",
                table: "QuotaNotifications",
                schema: "public");

            // Rows with equal IsActive, NextSendDateTime and ReceiverEmailAddress can no longer
            // coexist. PostgreSQL treats NULLs as distinct here, so rows with NULL in any of these
            // columns are not blocked.
            migrationBuilder.CreateIndex(
                name: "IX_QuotaNotifications_IsActive_NextSendDateTime_ReceiverEmailAd~",
                table: "QuotaNotifications",
                columns: new[] { "IsActive", "NextSendDateTime", "ReceiverEmailAddress" },
                schema: "public",
                unique: true);

            // Uniqueness covers NextSendDateTime with NotificationPeriodInterval, so no two rows may
            // share both a send time and a period interval.
            migrationBuilder.CreateIndex(
                name: "IX_QuotaNotifications_NextSendDateTime_NotificationPeriodInterval",
                table: "QuotaNotifications",
                columns: new[] { "NextSendDateTime", "NotificationPeriodInterval" },
                schema: "public",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_QuotaNotifications_TerminalKind_ReceiverEmailAddress_Notific~",
                table: "QuotaNotifications",
                columns: new[] { "TerminalKind", "ReceiverEmailAddress", "NotificationPeriodInterval" },
                schema: "public",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_QuotaNotifications_TerminalKind_NotificationPeriodInterval",
                table: "QuotaNotifications",
                columns: new[] { "TerminalKind", "NotificationPeriodInterval" },
                schema: "public",
                unique: true);
        }

        /// <summary>
        /// The new indexes are dropped first because the create at 86 reuses a name dropped at 66.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_QuotaNotifications_IsActive_NextSendDateTime_ReceiverEmailAd~",
                table: "QuotaNotifications",
                schema: "public");

            migrationBuilder.DropIndex(
                name: "IX_QuotaNotifications_NextSendDateTime_NotificationPeriodInterval",
                table: "QuotaNotifications",
                schema: "public");

            migrationBuilder.DropIndex(
                name: "IX_QuotaNotifications_TerminalKind_ReceiverEmailAddress_Notific~",
                table: "QuotaNotifications",
                schema: "public");

            migrationBuilder.DropIndex(
                name: "IX_QuotaNotifications_TerminalKind_NotificationPeriodInterval",
                table: "QuotaNotifications",
                schema: "public");

            // The restored indexes are non-unique, so rollback succeeds even when rows inserted
            // after Up contain duplicates.
            migrationBuilder.CreateIndex(
                name: "IX_QuotaNotifications_IsActive_NextSendDateTime_ReceiverEmailAd~",
                table: "QuotaNotifications",
                column: "IsActive",
                schema: "public");

            migrationBuilder.CreateIndex(
                name: "IX_QuotaNotifications_NextSendDateTime",
                table: "QuotaNotifications",
                column: "NextSendDateTime",
                schema: "public");

            migrationBuilder.CreateIndex(
                name: "IX_QuotaNotifications_TerminalKind",
                table: "QuotaNotifications",
                column: "TerminalKind",
                schema: "public");
        }
    }
}
