/*
 * Creates two PostgreSQL tables, cislo_evidencniho_bodu and cislo_jednaci, each with a uuid
 * primary key and a required foreign key to ogn_ivo_vyslane_pismo. Up issues the two CreateTable
 * calls in order, and both point at the same parent table, which must already exist when the
 * migration runs. Every column is declared non-nullable.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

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
            // The property names in this anonymous type, such as Id and OgnivoWyslanePismoId, are
            // only handles for the builder; the name arguments set the real column names, id and
            // ogn_ivo_vyslane_pismo_id.
            migrationBuilder.CreateTable(
                name: "cislo_evidencniho_bodu",
                columns: table => new
                {
                    Id = table.Column<Guid>(name: "id", type: "uuid", nullable: false),
                    znm_datum_zpracovani = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    id_puvodce = table.Column<Guid>(type: "uuid", nullable: false),
                    znm_datum = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    znm_uzivatel = table.Column<Guid>(type: "uuid", nullable: false),
                    OgnivoWyslanePismoId = table.Column<Guid>(name: "ogn_ivo_vyslane_pismo_id", type: "uuid", nullable: false),
                    znm_uzivatel_jmeno = table.Column<string>(type: "text", nullable: false),
                    cislo = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // x.Id selects the anonymous-type property, so the key lands on the column
                    // named id.
                    table.PrimaryKey("PK_cislo_evidencniho_bodu", x => x.Id);
                    // With Cascade, deleting a parent ogn_ivo_vyslane_pismo row also deletes its
                    // rows here. Because the column is non-nullable, each row must reference an
                    // existing parent id.
                    table.ForeignKey(
                        name: "FK_cislo_evidencniho_bodu_ogn_ivo_vyslane_pismo_ogn_ivo_vyslane_pismo_id",
                        column: x => x.OgnivoWyslanePismoId,
                        principalTable: "ogn_ivo_vyslane_pismo",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // This table follows the first one's pattern with fewer columns: the two timestamps,
            // the parent link and cislo.
            migrationBuilder.CreateTable(
                name: "cislo_jednaci",
                columns: table => new
                {
                    Id = table.Column<Guid>(name: "id", type: "uuid", nullable: false),
                    znm_datum_zpracovani = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    OgnivoWyslanePismoId = table.Column<Guid>(name: "ogn_ivo_vyslane_pismo_id", type: "uuid", nullable: false),
                    znm_datum = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    cislo = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_cislo_jednaci", x => x.Id);
                    // No unique constraint is placed on ogn_ivo_vyslane_pismo_id here, so one
                    // parent can own several rows, all removed with it.
                    table.ForeignKey(
                        name: "FK_cislo_jednaci_ogn_ivo_vyslane_pismo_ogn_ivo_vyslane_pismo_id",
                        column: x => x.OgnivoWyslanePismoId,
                        principalTable: "ogn_ivo_vyslane_pismo",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
