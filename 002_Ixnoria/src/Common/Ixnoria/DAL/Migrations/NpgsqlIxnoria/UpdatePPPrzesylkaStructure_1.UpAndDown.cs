/*
 * Reshapes the Ixnoria.ppprzesylka table and adds a companion table. Up and Down mirror each other
 * and are run by Entity Framework Core migrations against the NpgsqlIxnoriaContext model. Up drops
 * three columns and adds country, country-code and date columns plus a required RZPID. It then
 * creates ppprzesylkahistorycznepolozenie, indexes ZrodloKodKrajuRaw and links that column to
 * ppslownikpaczkomatkrajrawvalues. Down undoes these steps in reverse dependency order and then
 * recreates the three dropped columns; neither direction carries data from dropped columns across.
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
    [Migration("20221215112220_UpdatePPPrzesylkaStructure_1")]
    public partial class UpdatePPPrzesylkaStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping Kraj, NazwaKlienta and NrZamowienia discards their values. Nothing in Up
            // copies them into the new KrajDostawy or KrajNadania columns, so a later Down cannot
            // bring them back.
            migrationBuilder.DropColumn(
                name: "Kraj",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "NazwaKlienta",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "NrZamowienia",
                schema: "Ixnoria",
                table: "ppprzesylka");

            // The new text and date columns are nullable, so rows already in ppprzesylka simply
            // hold NULL in them and the ALTER needs no default.
            migrationBuilder.AddColumn<string>(
                name: "KrajDostawy",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "KrajNadania",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "DataPotwierdzeniaDostawy",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "DataPotwierdzeniaNadania",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "DataPrzyjeciaPrzesylkiPrzezWysylajacego",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "DataWydaniaPrzesylkiDoDoreczenia",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "DataZamowieniaKuriera",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "KodKrajuDostawy",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "KodKrajuNadania",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            // RZPID is the only column Up adds as non-nullable, so PostgreSQL needs the default
            // given here to fill rows that already exist. Each of those rows gets the same value
            // rather than a distinct one.
            migrationBuilder.AddColumn<Guid>(
                name: "RZPID",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            // ZrodloKodKrajuRaw is nullable, so a shipment may have no dictionary link at all. The
            // foreign key added at the end only checks rows where the column is set.
            migrationBuilder.AddColumn<string>(
                name: "ZrodloKodKrajuRaw",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: true);

            // ObiektID is a plain integer with no foreign key, so the database does not check it
            // against any other table. ID is an identity generated by default, which still accepts
            // explicit ID values on insert.
            migrationBuilder.CreateTable(
                name: "ppprzesylkahistorycznepolozenie",
                schema: "Ixnoria",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ObiektID = table.Column<int>(type: "integer", nullable: false),
                    DataZdarzenia = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DataTworzeniaWRom = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DataZmianyWRom = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ppprzesylkahistorycznepolozenie", x => x.ID);
                });

            // PostgreSQL does not index a referencing column on its own. Without this index, each
            // delete in the dictionary table would have to scan ppprzesylka to find dependent rows
            // for the cascade below.
            migrationBuilder.CreateIndex(
                name: "IX_ppprzesylka_ZrodloKodKrajuRaw",
                schema: "Ixnoria",
                table: "ppprzesylka",
                column: "ZrodloKodKrajuRaw");

            // Cascade means deleting a row from ppslownikpaczkomatkrajrawvalues also deletes every
            // ppprzesylka row whose ZrodloKodKrajuRaw points to it. Down drops the constraint by
            // this exact name string, including the trailing ~, so the two must stay identical.
            migrationBuilder.AddForeignKey(
                name: "FK_ppprzesylka_ppslownikpaczkomatkrajrawvalues_ZrodloKodKrajuRa~",
                schema: "Ixnoria",
                table: "ppprzesylka",
                column: "ZrodloKodKrajuRaw",
                principalSchema: "Ixnoria",
                principalTable: "ppslownikpaczkomatkrajrawvalues",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key and the index must go before ZrodloKodKrajuRaw is dropped.
            // PostgreSQL removes both together with the column, and a named drop issued afterwards
            // would fail on a missing object.
            migrationBuilder.DropForeignKey(
                name: "FK_ppprzesylka_ppslownikpaczkomatkrajrawvalues_ZrodloKodKrajuRa~",
                schema: "Ixnoria",
                table: "ppprzesylka");

            // ppprzesylkahistorycznepolozenie has no constraints tying it to the other objects, so
            // its position in the sequence is free. Dropping it deletes all of its rows.
            migrationBuilder.DropTable(
                name: "ppprzesylkahistorycznepolozenie",
                schema: "Ixnoria");

            migrationBuilder.DropIndex(
                name: "IX_ppprzesylka_ZrodloKodKrajuRaw",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "DataPotwierdzeniaDostawy",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "DataPotwierdzeniaNadania",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "DataPrzyjeciaPrzesylkiPrzezWysylajacego",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "DataWydaniaPrzesylkiDoDoreczenia",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "DataZamowieniaKuriera",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "KodKrajuDostawy",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "KodKrajuNadania",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "KrajDostawy",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "KrajNadania",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "RZPID",
                schema: "Ixnoria",
                table: "ppprzesylka");

            migrationBuilder.DropColumn(
                name: "ZrodloKodKrajuRaw",
                schema: "Ixnoria",
                table: "ppprzesylka");

            // The three columns come back as non-nullable integers defaulting to 0, so after Down
            // every existing row holds 0 in each. Their contents from before Up are not recovered.
            migrationBuilder.AddColumn<int>(
                name: "Kraj",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "NazwaKlienta",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "NrZamowienia",
                schema: "Ixnoria",
                table: "ppprzesylka",
                nullable: false,
                defaultValue: 0);
        }
    }
}
