/*
 * Migration Up step, bound to NpgsqlIxnoriaContext, that creates two tables, each keyed by a Guid
 * Id with a CreatedAt timestamp and holding foreign keys to OWDluznicy, OWRachunki and
 * OWWyslanePisma. Those referenced tables must already exist when it runs, or creating the
 * constraints fails.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220902113244_CreateIxnoriaOgnivoStructure")]
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Column types are not stated here, so the provider's default mappings for Guid and
            // DateTime decide the store types.
            migrationBuilder.CreateTable(
                name: "OWCzynnosci",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    CreatedAt = table.Column<DateTime>(nullable: false),
                    IdDluznika = table.Column<Guid>(nullable: false),
                    IdRachunku = table.Column<Guid>(nullable: false)
                },
                constraints: table =>
                {
                    // No database default is declared for Id, so every insert must supply it.
                    table.PrimaryKey("PK_OWCzynnosci", x => x.Id);
                    // Restrict makes the database refuse to delete an OWDluznicy row while any
                    // OWCzynnosci row still points at it, instead of cascading.
                    table.ForeignKey(
                        name: "FK_OWCzynnosci_OWDluznicy_IdDluznika",
                        column: x => x.IdDluznika,
                        principalTable: "OWDluznicy",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Same refusal applies to an OWRachunki row that is still referenced.
                    table.ForeignKey(
                        name: "FK_OWCzynnosci_OWRachunki_IdRachunku",
                        column: x => x.IdRachunku,
                        principalTable: "OWRachunki",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table pins its store types explicitly, to uuid and timestamp without time zone.
            migrationBuilder.CreateTable(
                name: "OWListyPrzewozowe",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    IdWyslanegoPisma = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OWListyPrzewozowe", x => x.Id);
                    // A sent letter row cannot be deleted while a waybill references it.
                    table.ForeignKey(
                        name: "FK_OWListyPrzewozowe_OWWyslanePisma_IdWyslanegoPisma",
                        column: x => x.IdWyslanegoPisma,
                        principalTable: "OWWyslanePisma",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
