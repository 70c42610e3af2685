/*
 * Part of InitialMigration: its Up step creates the PostgreSQL table Telefon, with a serial
 * auto-incrementing key, a monthly cost, a required creation time, nullable deletion and archive
 * times, and two foreign keys into Rata. EF Core runs it for NpgsqlIxnoriaContext under the
 * migration ID in the attribute.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20211006113736_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Rata table must already exist when this runs, because both foreign keys
            // reference its Id column.
            migrationBuilder.CreateTable(
                name: "Telefon",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation(
                            "Npgsql:ValueGenerationStrategy",
                            NpgsqlValueGenerationStrategy.SerialColumn),
                    NumerTelefonuId = table.Column<int>(nullable: false),
                    KosztMiesieczny = table.Column<decimal>(nullable: false),
                    RataId = table.Column<int>(nullable: false),
                    UtworzonyAt = table.Column<DateTime>(nullable: false),
                    UsunietyAt = table.Column<DateTime>(nullable: true),
                    ArchiwalnyAt = table.Column<DateTime>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Telefon", x => x.Id);
                    // With Cascade, deleting a Rata row also deletes every Telefon row whose
                    // NumerTelefonuId holds that row's Id.
                    table.ForeignKey(
                        name: "FK_Telefon_Rata_NumerTelefonuId",
                        column: x => x.NumerTelefonuId,
                        principalTable: "Rata",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // With Restrict, the database refuses to delete a Rata row while any Telefon
                    // row still refers to it through RataId.
                    table.ForeignKey(
                        name: "FK_Telefon_Rata_RataId",
                        column: x => x.RataId,
                        principalTable: "Rata",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
