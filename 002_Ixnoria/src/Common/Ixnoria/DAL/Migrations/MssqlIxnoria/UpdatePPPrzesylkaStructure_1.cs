/*
 * Changes the schema of the PrzesylkaPotwierdzeniaOdbioru table and adds a child table whose rows
 * point back to it, for the MssqlIxnoriaContext database. Up drops three columns, adds eleven
 * columns, then creates the child table, its index and its foreign key, in that order. Down undoes
 * these steps in reverse order and recreates the three dropped columns as integers. The data held
 * in the dropped columns is discarded by Up, and Down does not bring it back.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20221215111711_UpdatePPPrzesylkaStructure_1")]
    public partial class UpdatePPPrzesylkaStructure_1 : Migration
    {
        /// <summary>
        /// Each step runs in the order written. The child table must exist before its index and
        /// foreign key can be created on it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping a column deletes its values in every row. The suffixed columns added
            // further down are new, separate columns and receive none of this data.
            migrationBuilder.DropColumn(
                name: "DodajDataPotwierdzeniaDoaresu",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "DodajKwoteCzekowWdsuzze",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "DodajLacznaIloscZalacznikow",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            // All string and DateTime columns added here are nullable, so existing rows simply get
            // NULL and need no default.
            migrationBuilder.AddColumn<string>(
                name: "AdnotacjaNaPrzesylce_KodOddzialu",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "AdnotacjaNaPrzesylce_NazwaOddzialu",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "AdnotacjaNaPrzesylce_RozpoczeciePracy",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "AdnotacjaNaPrzesylce_ZakonczeniePracy",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            // The one, two and three trailing underscores make these three names distinct from
            // each other and from the column dropped above. Rows already in the table start with
            // NULL in all three.
            migrationBuilder.AddColumn<DateTime>(
                name: "DodajDataPotwierdzeniaDoaresu_",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "DodajDataPotwierdzeniaDoaresu__",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "DodajDataPotwierdzeniaDoaresu___",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            // This column and the next are added as nullable strings. Down recreates the
            // unsuffixed columns as non-nullable integers.
            migrationBuilder.AddColumn<string>(
                name: "DodajKwoteCzekowWdsuzze_",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "DodajLacznaIloscZalacznikow_",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            // The column is NOT NULL, so the database needs a value for rows that already exist.
            // Every existing row receives this same constant GUID, so the values are not distinct
            // across those rows.
            migrationBuilder.AddColumn<Guid>(
                name: "RowGuid",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: false,
                defaultValue: new Guid("c0a30b85-7b8f-42ed-9caf-80683ac8fe33"));

            migrationBuilder.AddColumn<string>(
                name: "TrescOpcjonalna",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: true);

            // The new table holds any number of rows per parent record, linked through
            // PPPrzesylkaId.
            migrationBuilder.CreateTable(
                name: "PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PPPrzesylkaId = table.Column<int>(nullable: false),
                    Tresc = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The Id column uses SQL Server identity with seed 1 and step 1, so the first
                    // inserted row gets Id 1, the next gets 2, and so on.
                    table.PrimaryKey("PK_PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia", x => x.Id);
                });

            // The index is non-unique so that one parent can have many child rows. It speeds up
            // lookups and cascade deletes by PPPrzesylkaId.
            migrationBuilder.CreateIndex(
                name: "IDX_PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia_PutPPPrzesylkaId",
                table: "PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia",
                column: "PPPrzesylkaId",
                unique: false);

            // With cascade delete, removing a row from PrzesylkaPotwierdzeniaOdbioru also removes
            // its rows here. Any child row whose PPPrzesylkaId matches no parent Id would be
            // rejected.
            migrationBuilder.AddForeignKey(
                name: "FK_PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia_PrzesylkaPotwierdzeniaOdbioru_PPPrzesylkaId",
                table: "PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia",
                column: "PPPrzesylkaId",
                principalTable: "PrzesylkaPotwierdzeniaOdbioru",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Runs Up in reverse. The foreign key and index go first, then the table, then the added
        /// columns, and finally the three original column names are recreated.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint name must match the one created in Up exactly, or the drop cannot
            // find it.
            migrationBuilder.DropForeignKey(
                name: "FK_PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia_PrzesylkaPotwierdzeniaOdbioru_PPPrzesylkaId",
                table: "PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia");

            migrationBuilder.DropIndex(
                name: "IDX_PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia_PutPPPrzesylkaId",
                table: "PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia");

            // Dropping the table deletes all of its rows. The rows removed by Up's cascade setting
            // are not restored.
            migrationBuilder.DropTable(
                name: "PrzesylkaPotwierdzeniaOdbioruAdnotacjaNaPrzesylceZastrzezenia");

            migrationBuilder.DropColumn(
                name: "AdnotacjaNaPrzesylce_KodOddzialu",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "AdnotacjaNaPrzesylce_NazwaOddzialu",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "AdnotacjaNaPrzesylce_RozpoczeciePracy",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "AdnotacjaNaPrzesylce_ZakonczeniePracy",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "DodajDataPotwierdzeniaDoaresu_",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "DodajDataPotwierdzeniaDoaresu__",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "DodajDataPotwierdzeniaDoaresu___",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "DodajKwoteCzekowWdsuzze_",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "DodajLacznaIloscZalacznikow_",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            // Removing RowGuid also removes the constant default value that Up attached to it.
            migrationBuilder.DropColumn(
                name: "RowGuid",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            migrationBuilder.DropColumn(
                name: "TrescOpcjonalna",
                table: "PrzesylkaPotwierdzeniaOdbioru");

            // The column is recreated as a non-nullable int, so every existing row gets 0 rather
            // than the value it held before Up ran.
            migrationBuilder.AddColumn<int>(
                name: "DodajDataPotwierdzeniaDoaresu",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: false,
                defaultValue: 0);

            // Same as above: every existing row gets 0 for this column.
            migrationBuilder.AddColumn<int>(
                name: "DodajKwoteCzekowWdsuzze",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: false,
                defaultValue: 0);

            // This is the last recreated column, and every existing row gets 0. After Down, the
            // table has the same column names it had before Up, but not the same data.
            migrationBuilder.AddColumn<int>(
                name: "DodajLacznaIloscZalacznikow",
                table: "PrzesylkaPotwierdzeniaOdbioru",
                nullable: false,
                defaultValue: 0);
        }
    }
}
