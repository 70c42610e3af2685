/*
 * Applies an Entity Framework Core migration to PostgreSQL through Npgsql that creates the
 * IxnoriaZusilla table, with a generated integer key and two lookup indexes. The migrations runner
 * calls Up to apply it and Down to roll it back. Down reverses everything Up creates.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230810212656_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <summary>
        /// Creates the table before its indexes, because CreateIndex needs the table to exist
        /// already.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-nullable, so each insert must supply a value for all of them.
            // The string columns use character varying with no length limit.
            migrationBuilder.CreateTable(
                name: "IxnoriaZusilla",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    NumerPaczkuMagazynu = table.Column<string>(type: "character varying", nullable: false),
                    KodKsiegowosciowy = table.Column<string>(type: "character varying", nullable: false),
                    WagaKg = table.Column<decimal>(type: "numeric", nullable: false),
                    RW = table.Column<int>(type: "integer", nullable: false),
                    LiczbaMiejsc = table.Column<int>(type: "integer", nullable: false),
                    NumeruzsOpakowan = table.Column<string>(type: "character varying", nullable: false),
                    Receiver = table.Column<string>(type: "character varying", nullable: false),
                    DataUtworzenia = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    DataAktualizacji = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    DataUtworzeniaSystem = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    PodpisSystem = table.Column<int>(type: "integer", nullable: false),
                    AktualizujacyIdSystem = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The key is Id. With IdentityByDefault the database generates Id unless an
                    // insert gives one explicitly.
                    table.PrimaryKey("PK_IxnoriaZusilla", x => x.Id);
                });

            // A plain, non-unique index, so many rows may share a NumerPaczkuMagazynu value. It
            // speeds up filtering on that column.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaZusilla_NumerPaczkuMagazynu",
                table: "IxnoriaZusilla",
                column: "NumerPaczkuMagazynu");

            // Also non-unique, so duplicate NumeruzsOpakowan values are allowed.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaZusilla_NumeruzsOpakowan",
                table: "IxnoriaZusilla",
                column: "NumeruzsOpakowan");
        }

        /// <summary>
        /// Undoes Up, so applying and then reverting leaves the schema unchanged.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its rows and both indexes, so no separate DropIndex
            // calls are needed.
            migrationBuilder.DropTable(
                name: "IxnoriaZusilla");
        }
    }
}
