/*
 * Adds three dialer result columns to SmartSMSMessageRecipients in Up and drops the same three in
 * Down. Applying and then reverting leaves the table shape as it was, but any values stored in
 * those columns are lost. The two attributes tie the migration to NpgsqlIxnoriaContext and give it
 * the id string by which EF orders migrations.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230810121043_UpdateIxnoriaSmartSMSStructure_7")]
    public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of false fills every existing row, which PostgreSQL requires before it
            // will add a NOT NULL column to a table that already holds rows.
            migrationBuilder.AddColumn<bool>(
                name: "Dialer_WithError",
                table: "SmartSMSMessageRecipients",
                schema: "schema_placeholder",
                nullable: false,
                defaultValue: false);

            // This column is nullable, so existing rows get null and need no default; the same
            // holds for Dialer_ExecutedAt below.
            migrationBuilder.AddColumn<string>(
                name: "Dialer_ErrorMessage",
                table: "SmartSMSMessageRecipients",
                schema: "schema_placeholder",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "Dialer_ExecutedAt",
                table: "SmartSMSMessageRecipients",
                schema: "schema_placeholder",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each drop deletes the column together with its data, so reverting loses any recorded
            // dialer errors and execution times.
            migrationBuilder.DropColumn(
                name: "Dialer_WithError",
                table: "SmartSMSMessageRecipients",
                schema: "schema_placeholder");

            migrationBuilder.DropColumn(
                name: "Dialer_ErrorMessage",
                table: "SmartSMSMessageRecipients",
                schema: "schema_placeholder");

            migrationBuilder.DropColumn(
                name: "Dialer_ExecutedAt",
                table: "SmartSMSMessageRecipients",
                schema: "schema_placeholder");
        }
    }
}
