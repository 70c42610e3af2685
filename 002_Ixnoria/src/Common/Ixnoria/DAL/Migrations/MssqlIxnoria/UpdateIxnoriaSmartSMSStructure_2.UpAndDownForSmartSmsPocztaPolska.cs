/*
 * Reshapes the SmartSMS tables of the MssqlIxnoriaContext database through EF Core migration
 * operations. Up widens several columns and replaces an integer status column with a string one,
 * and Down applies the opposite changes in the same order, so the two should be kept in step.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230727084920_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2: Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old StatusCode values are discarded here rather than converted, so after Up the
            // new Status column starts out NULL for every existing row.
            migrationBuilder.DropColumn(
                name: "StatusCode",
                table: "SmartSMSPocztaPolska");

            migrationBuilder.AddColumn<string>(
                name: "Status",
                table: "SmartSMSPocztaPolska",
                nullable: true);

            // Widening from 25 to 33 characters keeps existing values intact, and both columns
            // stay NOT NULL.
            migrationBuilder.AlterColumn<string>(
                name: "Type",
                table: "SmartSMSOdpowiedzi",
                maxLength: 33,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 25);

            migrationBuilder.AlterColumn<string>(
                name: "RodzajOdpowiedzi",
                table: "SmartSMSOdpowiedzi",
                maxLength: 33,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 25);

            // Raising the scale from 2 to 5 within precision 18 leaves 13 integer digits instead
            // of 16, so a stored value above that range cannot be converted.
            migrationBuilder.AlterColumn<decimal>(
                name: "KSP",
                table: "SmartSMSCase",
                type: "decimal(18,5)",
                nullable: true,
                oldClrType: typeof(decimal),
                oldType: "decimal(18,2)",
                oldMaxLength: 3);

            // Growing IPP from 50 to 500 characters cannot truncate any existing value.
            migrationBuilder.AlterColumn<string>(
                name: "IPP",
                table: "SmartSMSCase",
                maxLength: 500,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 50,
                oldNullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any text held in Status is lost, and the restored StatusCode column comes back
            // empty.
            migrationBuilder.DropColumn(
                name: "Status",
                table: "SmartSMSPocztaPolska");

            migrationBuilder.AddColumn<int>(
                name: "StatusCode",
                table: "SmartSMSPocztaPolska",
                type: "int",
                nullable: true);

            // Shrinking back to 25 characters needs every stored Type and RodzajOdpowiedzi value
            // to fit, or SQL Server rejects the change.
            migrationBuilder.AlterColumn<string>(
                name: "Type",
                table: "SmartSMSOdpowiedzi",
                maxLength: 25,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 33);

            migrationBuilder.AlterColumn<string>(
                name: "RodzajOdpowiedzi",
                table: "SmartSMSOdpowiedzi",
                maxLength: 25,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 33);

            // Making KSP NOT NULL requires that no row hold NULL, and cutting the scale to 2
            // rounds values, so 1.23456 becomes 1.23.
            migrationBuilder.AlterColumn<decimal>(
                name: "KSP",
                table: "SmartSMSCase",
                type: "decimal(18,2)",
                maxLength: 3,
                nullable: false,
                oldClrType: typeof(decimal),
                oldNullable: true);

            // Values longer than 50 characters must be shortened beforehand for this change to
            // succeed.
            migrationBuilder.AlterColumn<string>(
                name: "IPP",
                table: "SmartSMSCase",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 500,
                oldNullable: true);
        }
    }
}
