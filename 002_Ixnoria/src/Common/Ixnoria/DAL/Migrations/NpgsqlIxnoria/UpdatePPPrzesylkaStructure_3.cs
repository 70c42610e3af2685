/*
 * Entity Framework Core migration for the Npgsql context that creates two tables,
 * tb_szczegoly_przesylek and tb_paczki, when applied and drops both when rolled back. Up and Down
 * are inverses, and no foreign keys join the tables, so neither method depends on the order of its
 * two steps.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230220085624_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is a smallint that PostgreSQL fills from a serial sequence, so inserts may omit
            // it, but generated values cannot go above 32767. All other columns here are
            // non-nullable with no default, so every insert must supply them.
            migrationBuilder.CreateTable(
                name: "tb_szczegoly_przesylek",
                columns: table => new
                {
                    Id = table.Column<short>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    dt_utworzenia = table.Column<DateTime>(nullable: false),
                    nr_przesylki = table.Column<string>(nullable: false),
                    bledy = table.Column<string>(nullable: false),
                    zablokowany = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // This named key is the only constraint on the table.
                    table.PrimaryKey("PK_tb_szczegoly_przesylek", x => x.Id);
                });

            // This Guid key has no generation annotation, so the database creates no default for
            // it and each insert must provide the value. Only the date, count, weight and
            // identifier columns marked nullable true may be left empty.
            migrationBuilder.CreateTable(
                name: "tb_paczki",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    aktywny = table.Column<bool>(nullable: false),
                    dt_utworzenia = table.Column<DateTime>(nullable: false),
                    utworzony_przez = table.Column<bool>(nullable: false),
                    dt_wyslania = table.Column<DateTime>(nullable: true),
                    dt_zaplanowanego_wyslania = table.Column<DateTime>(nullable: true),
                    dt_odebrania = table.Column<DateTime>(nullable: true),
                    dt_oczekiwanego_odebrania = table.Column<DateTime>(nullable: true),
                    dt_dostarczenia = table.Column<DateTime>(nullable: true),
                    ilosc = table.Column<int>(nullable: false),
                    ilosc_fizyczna = table.Column<int>(nullable: true),
                    waga_do_obliczen = table.Column<decimal>(nullable: true),
                    uuid = table.Column<string>(nullable: true),
                    uuid_powiazanego_pakietu = table.Column<string>(nullable: true),
                    uuid_brzemienny = table.Column<string>(nullable: false),
                    id_wlasny = table.Column<Guid>(nullable: false),
                    nr_przesylki_wlasciciela = table.Column<string>(nullable: true),
                    typ_przesylki = table.Column<int>(nullable: false),
                    receiver_id = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // A duplicate Guid on insert is rejected by this primary key.
                    table.PrimaryKey("PK_tb_paczki", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes all its rows, so rolling back loses any data stored since
            // Up ran.
            migrationBuilder.DropTable(
                name: "tb_szczegoly_przesylek");

            // This drop also discards every stored row.
            migrationBuilder.DropTable(
                name: "tb_paczki");
        }
    }
}
