/*
 * Removes five string columns (User, UserLogin, UserName, Workstation, Department) from the
 * ognivo.OgnivoWyslanePisma table when the migration is applied, and re-adds them when it is
 * rolled back. Up and Down mirror each other column for column, and the designer part holds the
 * resulting model, in which OgnivoWyslanePismo has none of these columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaOgnivoStructure_6 : Migration
    {
        /// <summary>
        /// Dropping the columns discards whatever values they held, so a later rollback through
        /// Down cannot bring those values back.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "User",
                table: "OgnivoWyslanePisma",
                schema: "ognivo");

            migrationBuilder.DropColumn(
                name: "UserLogin",
                table: "OgnivoWyslanePisma",
                schema: "ognivo");

            migrationBuilder.DropColumn(
                name: "UserName",
                table: "OgnivoWyslanePisma",
                schema: "ognivo");

            migrationBuilder.DropColumn(
                name: "Workstation",
                table: "OgnivoWyslanePisma",
                schema: "ognivo");

            migrationBuilder.DropColumn(
                name: "Department",
                table: "OgnivoWyslanePisma",
                schema: "ognivo");
        }

        /// <summary>
        /// Each column returns as required (nullable: false), so the defaultValue is what fills
        /// rows already in the table; their former contents are not restored.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "User",
                table: "OgnivoWyslanePisma",
                schema: "ognivo",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "UserLogin",
                table: "OgnivoWyslanePisma",
                schema: "ognivo",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "UserName",
                table: "OgnivoWyslanePisma",
                schema: "ognivo",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Workstation",
                table: "OgnivoWyslanePisma",
                schema: "ognivo",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Department",
                table: "OgnivoWyslanePisma",
                schema: "ognivo",
                nullable: false,
                defaultValue: "");
        }
    }
}
