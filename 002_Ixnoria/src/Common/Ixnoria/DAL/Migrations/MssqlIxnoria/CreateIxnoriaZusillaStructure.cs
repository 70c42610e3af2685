/*
 * EF Core migration that creates a "zusilla" schema holding a RowsVersion table on upgrade. On
 * downgrade it removes the table only, so Up and Down are not exact mirrors.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230309120643_CreateIxnoriaZusillaStructure")]
    public partial class CreateIxnoriaZusillaStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Runs before CreateTable so the table's schema exists; on SQL Server this is skipped
            // if "zusilla" is already there.
            migrationBuilder.EnsureSchema("zusilla");

            // All four columns are required and the key covers Id alone, so other column values
            // may repeat across rows.
            migrationBuilder.CreateTable(
                name: "RowsVersion",
                schema: "zusilla",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    DataDodania = table.Column<DateTime>(nullable: false),
                    Version = table.Column<byte[]>(nullable: false),
                    SledzId = table.Column<int>(nullable: false)
                },
                constraints: table => { table.PrimaryKey("PK_RowsVersion", x => x.Id); });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only the table is dropped; the "zusilla" schema from Up remains.
            migrationBuilder.DropTable(
                name: "RowsVersion",
                schema: "zusilla");
        }
    }
}
