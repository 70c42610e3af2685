/*
 * Extends the PPPrzesylka table with nineteen columns in Up and removes the same nineteen in Down.
 * Applying and then reverting therefore restores the original column set, but any values written
 * to those columns in between are lost. Non-nullable columns get a default in Up so rows that
 * already exist can be filled when each column is added. Nullable columns get no default, so
 * existing rows hold NULL in them.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230220085034_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <summary>
        /// Down issues one DropColumn for each column that Up adds, nineteen in all. The calls name
        /// no schema, so they act on PPPrzesylka in the default schema.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops do not depend on each other, so their order is free. Each one deletes that
            // column's data for every row.
            migrationBuilder.DropColumn(
                name: "Concurrency",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "CreateOptionText",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "ExternalReference",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "InsuranceAmount",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "InsuranceCurrency",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "InsuranceCurrencyRate",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "InternalCustomerId",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "ItemToBePaid",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "ItemToBePaidCurrency",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "ItemToBePaidCurrencyRate",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "PlatformTimestamp",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "PpCategoryType",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "RefShipmentReference",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "SenderPostDate",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "ShipmentServiceRenderedDate",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "ShipmentStatusDate",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "SkipSenderNotification",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "SkipStandardComplaint",
                table: "PPPrzesylka");

            migrationBuilder.DropColumn(
                name: "UserProvidedReference",
                table: "PPPrzesylka");
        }

        /// <summary>
        /// For each required column, defaultValue is the value SQL Server writes into rows that
        /// already exist. Without it, adding a NOT NULL column to a non-empty table would fail.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every existing row receives the same Concurrency value, so the values are not
            // distinct until the application writes new ones.
            migrationBuilder.AddColumn<Guid>(
                name: "Concurrency",
                table: "PPPrzesylka",
                type: "uniqueidentifier",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            // datetime2 can hold year 1, which the older datetime type cannot. That is why
            // DateTime.MinValue works here as the default for existing rows.
            migrationBuilder.AddColumn<DateTime>(
                name: "CreateOptionText",
                table: "PPPrzesylka",
                type: "datetime2",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            migrationBuilder.AddColumn<Guid>(
                name: "ExternalReference",
                table: "PPPrzesylka",
                type: "uniqueidentifier",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            // InsuranceAmount is a nullable nvarchar(max) with no length limit, and existing rows
            // get NULL.
            migrationBuilder.AddColumn<string>(
                name: "InsuranceAmount",
                table: "PPPrzesylka",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "InsuranceCurrency",
                table: "PPPrzesylka",
                type: "nvarchar(max)",
                nullable: true);

            // InsuranceCurrencyRate is a nullable int, so rows that already exist read NULL rather
            // than 0.
            migrationBuilder.AddColumn<int>(
                name: "InsuranceCurrencyRate",
                table: "PPPrzesylka",
                type: "int",
                nullable: true);

            // InternalCustomerId is required, so existing rows get the empty string. It is an
            // empty value, not NULL, and it passes the NOT NULL check.
            migrationBuilder.AddColumn<string>(
                name: "InternalCustomerId",
                table: "PPPrzesylka",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            // ItemToBePaid is a required int, and existing rows start at 0.
            migrationBuilder.AddColumn<int>(
                name: "ItemToBePaid",
                table: "PPPrzesylka",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // decimal(18,2) keeps 18 digits in total, 2 of them after the point. For example,
            // 1234.5 is stored as 1234.50, and whole parts up to 16 digits fit.
            migrationBuilder.AddColumn<decimal>(
                name: "ItemToBePaidCurrency",
                table: "PPPrzesylka",
                type: "decimal(18,2)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ItemToBePaidCurrencyRate",
                table: "PPPrzesylka",
                type: "nvarchar(max)",
                nullable: true);

            // PlatformTimestamp is a required int, and existing rows start at 0.
            migrationBuilder.AddColumn<int>(
                name: "PlatformTimestamp",
                table: "PPPrzesylka",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This column and the four datetime2 columns after it are nullable and have no
            // default, so every existing row holds NULL in them.
            migrationBuilder.AddColumn<DateTime>(
                name: "PpCategoryType",
                table: "PPPrzesylka",
                type: "datetime2",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "RefShipmentReference",
                table: "PPPrzesylka",
                type: "datetime2",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "SenderPostDate",
                table: "PPPrzesylka",
                type: "datetime2",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "ShipmentServiceRenderedDate",
                table: "PPPrzesylka",
                type: "datetime2",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "ShipmentStatusDate",
                table: "PPPrzesylka",
                type: "datetime2",
                nullable: true);

            // This flag and SkipStandardComplaint are required bits that default to false, so rows
            // that already exist read as 0 for both.
            migrationBuilder.AddColumn<bool>(
                name: "SkipSenderNotification",
                table: "PPPrzesylka",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "SkipStandardComplaint",
                table: "PPPrzesylka",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // UserProvidedReference is the last added column, a nullable nvarchar(max) that starts
            // as NULL for existing rows.
            migrationBuilder.AddColumn<string>(
                name: "UserProvidedReference",
                table: "PPPrzesylka",
                type: "nvarchar(max)",
                nullable: true);
        }
    }
}
