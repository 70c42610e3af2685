/*
 * Creates a table of configuration records, each tied to one row of Pliki, when the migration is
 * applied, and removes it on rollback. Up builds the table with its primary key, foreign key and
 * index, and Down undoes all of that with a single drop.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// Binds the migration to NpgsqlIxnoriaContext; EF Core orders migrations by this id string and
    /// records it in its history table once applied.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230331092828_UpdateIxnoriaZusillaStructure_1")]
    public class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every text column is nullable, but Aktualna is a non-null flag, so each insert must
            // supply it.
            migrationBuilder.CreateTable(
                name: "ZusillaMaszynkaKonfiguracje",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Created = table.Column<DateTime>(nullable: false),
                    PlikId = table.Column<Guid>(nullable: false),
                    Updated = table.Column<DateTime>(nullable: true),
                    CreatedBy = table.Column<string>(nullable: true),
                    UpdatedBy = table.Column<string>(nullable: true),
                    CzasPracy = table.Column<string>(nullable: true),
                    Haczki = table.Column<string>(nullable: true),
                    Progi = table.Column<string>(nullable: true),
                    Przemiennik = table.Column<string>(nullable: true),
                    Wagi = table.Column<string>(nullable: true),
                    Zamykanie = table.Column<string>(nullable: true),
                    Aktualna = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ZusillaMaszynkaKonfiguracje", x => x.Id);
                    // Cascade delete means removing a Pliki row also deletes all of its
                    // configuration rows; the principal table is looked up in schema public.
                    table.ForeignKey(
                        name: "FK_ZusillaMaszynkaKonfiguracje_Pliki_PlikId",
                        column: x => x.PlikId,
                        principalTable: "Pliki",
                        principalColumn: "Id",
                        principalSchema: "public",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.Cascade);
                });

            // Speeds lookups of configurations by file, including the ones the cascade delete
            // performs.
            migrationBuilder.CreateIndex(
                name: "IX_ZusillaMaszynkaKonfiguracje_PlikId",
                table: "ZusillaMaszynkaKonfiguracje",
                column: "PlikId");
        }
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its key, foreign key and index, so Down needs no
            // separate steps.
            migrationBuilder.DropTable(
                name: "ZusillaMaszynkaKonfiguracje");
        }
    }
}
