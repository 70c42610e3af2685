/*
 * Reworks the seed data in the Konfiguracja table and the nullability of
 * ParametrKonfiguracji.Wartosc for MssqlIxnoriaContext, with the migration identified by its
 * Migration attribute. Up deletes three seeded rows by their Guid Id, makes Wartosc nullable, and
 * inserts one row with the same settings under a new Id. Down undoes these steps in mirror order:
 * it deletes that row, makes Wartosc required again with an empty-string default, and inserts the
 * three original rows back.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [Migration("20230428070952_UpdateKonfiguracja")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public partial class UpdateKonfiguracja : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The three deletes match on the Id column only, so whatever the other columns hold,
            // only these exact rows are removed.
            migrationBuilder.DeleteData(
                table: "Konfiguracja",
                keyColumn: "Id",
                keyValue: new Guid("da3db7b5-18c3-4b23-aa0d-7942c857e571"));

            migrationBuilder.DeleteData(
                table: "Konfiguracja",
                keyColumn: "Id",
                keyValue: new Guid("e17066b7-0fb4-4bd9-bbe5-7bc10b484982"));

            migrationBuilder.DeleteData(
                table: "Konfiguracja",
                keyColumn: "Id",
                keyValue: new Guid("f1eafe78-86dd-400f-8d7d-3bfaea0a26ec"));

            // The column keeps its nvarchar(max) type and only becomes nullable, so existing
            // values stay unchanged.
            migrationBuilder.AlterColumn<string>(
                name: "Wartosc",
                table: "ParametrKonfiguracji",
                type: "nvarchar(max)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)");

            // The inserted row repeats the removed rows' values, such as a normal price of 10000,
            // a reduced price of 5000, 7 days and UlgaProc 50, under one new Id. Data is a fixed
            // constant rather than the time the migration runs, and EmailOstrzezenie and
            // NazwaSerwera are left null.
            migrationBuilder.InsertData(
                table: "Konfiguracja",
                columns: new[] { "Id", "CenaBiletuNormalny", "CenaBiletuUlgowy", "Data", "EmailOstrzezenie", "IloscDniWyprzedzania", "NazwaSerwera", "PlacKlubowy", "SymbolWagonuKlubowego", "UlgaMin", "UlgaProc", "U_Id" },
                values: new object[] { new Guid("a81e6878-5815-4c2b-acc0-37f6692934da"), 10000, 5000, new DateTime(2023, 4, 28, 9, 9, 47, 269, DateTimeKind.Local).AddTicks(2132), null, 7, null, "Kl1", "G", 60, 50, new Guid("cd8274bd-fed4-47a1-8666-8a41894ef7f4") });     

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This removes exactly the row Up inserted, matched by its Id, before the three
            // earlier rows are restored.
            migrationBuilder.DeleteData(
                table: "Konfiguracja",
                keyColumn: "Id",
                keyValue: new Guid("a81e6878-5815-4c2b-acc0-37f6692934da"));

            // SQL Server refuses to make a column NOT NULL while any row still holds NULL in it,
            // so NULLs in Wartosc block this step. The empty string becomes the column's default
            // for inserts that omit a value.
            migrationBuilder.AlterColumn<string>(
                name: "Wartosc",
                table: "ParametrKonfiguracji",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);

            // Each restored row has its own Id, so the three inserts do not collide on the key
            // even though every other column except the Data ticks is identical.
            migrationBuilder.InsertData(
                table: "Konfiguracja",
                columns: new[] { "Id", "CenaBiletuNormalny", "CenaBiletuUlgowy", "Data", "EmailOstrzezenie", "IloscDniWyprzedzania", "NazwaSerwera", "PlacKlubowy", "SymbolWagonuKlubowego", "UlgaMin", "UlgaProc", "U_Id" },
                values: new object[] { new Guid("da3db7b5-18c3-4b23-aa0d-7942c857e571"), 10000, 5000, new DateTime(2023, 4, 27, 22, 12, 22, 907, DateTimeKind.Local).AddTicks(3819), null, 7, null, "Kl1", "G", 60, 50, new Guid("cd8274bd-fed4-47a1-8666-8a41894ef7f4") });

            migrationBuilder.InsertData(
                table: "Konfiguracja",
                columns: new[] { "Id", "CenaBiletuNormalny", "CenaBiletuUlgowy", "Data", "EmailOstrzezenie", "IloscDniWyprzedzania", "NazwaSerwera", "PlacKlubowy", "SymbolWagonuKlubowego", "UlgaMin", "UlgaProc", "U_Id" },
                values: new object[] { new Guid("e17066b7-0fb4-4bd9-bbe5-7bc10b484982"), 10000, 5000, new DateTime(2023, 4, 27, 22, 12, 22, 907, DateTimeKind.Local).AddTicks(3834), null, 7, null, "Kl1", "G", 60, 50, new Guid("cd8274bd-fed4-47a1-8666-8a41894ef7f4") });

            migrationBuilder.InsertData(
                table: "Konfiguracja",
                columns: new[] { "Id", "CenaBiletuNormalny", "CenaBiletuUlgowy", "Data", "EmailOstrzezenie", "IloscDniWyprzedzania", "NazwaSerwera", "PlacKlubowy", "SymbolWagonuKlubowego", "UlgaMin", "UlgaProc", "U_Id" },
                values: new object[] { new Guid("f1eafe78-86dd-400f-8d7d-3bfaea0a26ec"), 10000, 5000, new DateTime(2023, 4, 27, 22, 12, 22, 907, DateTimeKind.Local).AddTicks(3836), null, 7, null, "Kl1", "G", 60, 50, new Guid("cd8274bd-fed4-47a1-8666-8a41894ef7f4") });
        }
    }
}
