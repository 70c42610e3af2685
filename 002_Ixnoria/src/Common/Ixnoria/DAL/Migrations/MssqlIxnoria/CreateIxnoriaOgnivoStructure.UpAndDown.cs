/*
 * Defines an Entity Framework Core migration for the SQL Server context that links two sync
 * tables. Up only adds a cascading foreign key from
 * syncOgnivoWyslaniaPismaZate.OgnivoWyslanePismoId to syncOgnivoWyslanePisma.PismoId, so both
 * tables must already exist when it runs. Down creates both tables, principal first, with the same
 * key and constraint.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220902113045_CreateIxnoriaOgnivoStructure")]
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Cascade means deleting a row from syncOgnivoWyslanePisma also deletes every
            // syncOgnivoWyslaniaPismaZate row pointing at its PismoId. Adding the constraint fails
            // if existing rows hold an OgnivoWyslanePismoId with no matching PismoId.
            migrationBuilder.AddForeignKey(
                name: "FK_syncOgnivoWyslaniaPismaZate_syncClientBooks_PrzetwarzajBook~",
                table: "syncOgnivoWyslaniaPismaZate",
                column: "OgnivoWyslanePismoId",
                principalTable: "syncOgnivoWyslanePisma",
                principalColumn: "PismoId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This principal table is created before the dependent table below, because the
            // foreign key declared there needs syncOgnivoWyslanePisma and its key to exist.
            migrationBuilder.CreateTable(
                name: "syncOgnivoWyslanePisma",
                columns: table => new
                {
                    PismoId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataDodania = table.Column<DateTime>(type: "datetime2", nullable: false),
                    OgnioOsobaId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataWyslania = table.Column<DateTime>(type: "datetime2", nullable: false),
                    TekstPisma = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_syncOgnivoWyslanePisma", x => x.PismoId);
                });

            // These columns give no store type, so the provider chooses each one from the column's
            // CLR type.
            migrationBuilder.CreateTable(
                name: "syncOgnivoWyslaniaPismaZate",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    DataDodania = table.Column<DateTime>(nullable: false),
                    OgnivoWyslanePismoId = table.Column<Guid>(nullable: false),
                    DataPobrania = table.Column<DateTime>(nullable: false),
                    Informacja = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_syncOgnivoWyslaniaPismaZate", x => x.Id);
                    // The key targets PismoId, the primary key set on the principal table above,
                    // and reuses the constraint name that Up adds.
                    table.ForeignKey(
                        name: "FK_syncOgnivoWyslaniaPismaZate_syncClientBooks_PrzetwarzajBook~",
                        column: x => x.OgnivoWyslanePismoId,
                        principalTable: "syncOgnivoWyslanePisma",
                        principalColumn: "PismoId",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
