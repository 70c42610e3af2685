/*
 * Adds the RataFunkcje table to the database schema, with each row tied to one RataZadanie row
 * through RataId.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // InterwalRaty is declared decimal(18,0), so it has scale zero and keeps only whole
            // numbers. All five columns are non-nullable, so every insert must supply each value.
            migrationBuilder.CreateTable(
                name: "RataFunkcje",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    RataId = table.Column<Guid>(nullable: false),
                    InterwalRaty = table.Column<decimal>(type: "decimal(18,0)", nullable: false),
                    FunkcjaRaty = table.Column<DateTime>(nullable: false),
                    DataZapisu = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RataFunkcje", x => x.Id);
                    // The RataZadanie table with an Id column must already exist when this runs.
                    // Cascade means deleting a RataZadanie row also deletes every RataFunkcje row
                    // that points to it.
                    table.ForeignKey(
                        name: "FK_RataFunkcje_RataZadanie_RataId",
                        column: x => x.RataId,
                        principalTable: "RataZadanie",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
