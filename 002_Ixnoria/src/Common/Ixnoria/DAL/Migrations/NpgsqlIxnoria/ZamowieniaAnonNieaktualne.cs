/*
 * Migration that adds Utworzony and the columns for marking an order out of date to
 * ZamowieniaAnonimowe.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class ZamowieniaAnonNieaktualne : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-null with a default of false, so every existing order starts as
            // current.
            migrationBuilder.AddColumn<bool>(
                name: "Nieaktualne",
                table: "ZamowieniaAnonimowe",
                type: "boolean",
                nullable: false,
                defaultValue: false);

            // This timestamp and the next are nullable, so existing rows get null.
            migrationBuilder.AddColumn<DateTime>(
                name: "NiekatualneOd",
                table: "ZamowieniaAnonimowe",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "NiekatualneOdSystemowy",
                table: "ZamowieniaAnonimowe",
                type: "timestamp with time zone",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "PrzyczynaNieakutalności",
                table: "ZamowieniaAnonimowe",
                type: "character varying(200)",
                maxLength: 200,
                nullable: true);

            // The column is non-null with a default of January 1 of year 1 at midnight, the
            // DateTime minimum, so existing orders get that value in place of a real creation
            // time.
            migrationBuilder.AddColumn<DateTime>(
                name: "Utworzony",
                table: "ZamowieniaAnonimowe",
                type: "timestamp with time zone",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
