/*
 * Entity Framework Core migration for the MssqlIxnoriaContext that adds four columns to dbo.Prace
 * in Up and removes the same four in Down.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20230724140447_UpdateIxnoriaZusillaStructure_5")]
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so every existing row is filled with this default, year
            // 1 January 1 midnight with unspecified kind, when the column is added.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataZgłoszenia",
                table: "Prace",
                schema: "dbo",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Nullable string columns need no default, so existing rows simply hold NULL here.
            migrationBuilder.AddColumn<string>(
                name: "OpisBudowy",
                table: "Prace",
                schema: "dbo",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "OpisWykonania",
                table: "Prace",
                schema: "dbo",
                nullable: true);

            // This is a separate column from OpisWykonania, as the two names differ only by the
            // underscore.
            migrationBuilder.AddColumn<string>(
                name: "Opis_wykonania",
                table: "Prace",
                schema: "dbo",
                nullable: true);
        }

        /// <summary>
        /// Dropping the columns discards their data, so reverting and then reapplying leaves the
        /// strings NULL and the date at its default.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "DataZgłoszenia",
                table: "Prace",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "OpisBudowy",
                table: "Prace",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "OpisWykonania",
                table: "Prace",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "Opis_wykonania",
                table: "Prace",
                schema: "dbo");
        }
    }
}
