/*
 * Extends three existing tables, adds two new ones, and defines a Down that reverses them. Up adds
 * non-nullable columns with defaults to Zadania and Formularze and nullable text columns to
 * DaneFormularzy. It then creates the standalone DaneDostawyTypy table and the
 * ZalacznikiObjetePalety table, whose RachunekId points at Formularze.Id, and puts a unique index
 * on Formularze.NumerPelyRachunku. Down drops the two tables, the unique index and each added
 * column, so rolling back loses any data stored in them.
 */
#nullable disable
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [Migration("20230710104246_UpdateIxnoriaZusillaStructure_4")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A NOT NULL column needs a value for the rows already in Zadania; they get
            // DateTime.MinValue (year 1), which datetime2 can store but the older datetime type,
            // starting in 1753, could not.
            migrationBuilder.AddColumn<DateTime>(
                name: "ModificationDate",
                table: "Zadania",
                type: "datetime2",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Existing Zadania rows are filled with the Guid default given here; no foreign key is
            // declared on this column in this migration, so that value is not checked against any
            // table.
            migrationBuilder.AddColumn<Guid>(
                name: "RachunekId",
                table: "Zadania",
                type: "uniqueidentifier",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            // Existing Formularze rows get 0 for Pakiet, and likewise for StatusNa below, because
            // both are NOT NULL.
            migrationBuilder.AddColumn<int>(
                name: "Pakiet",
                table: "Formularze",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "StatusNa",
                table: "Formularze",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // All six DaneFormularzy columns added here are nullable, so existing rows simply read
            // NULL and need no default.
            migrationBuilder.AddColumn<string>(
                name: "KsiegaPrzychodu",
                table: "DaneFormularzy",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ObrotyIRozrachunki",
                table: "DaneFormularzy",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "PlanyIRaportyHandlowe",
                table: "DaneFormularzy",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "PodpisUchwały",
                table: "DaneFormularzy",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "PodpisyRachunki",
                table: "DaneFormularzy",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "StatuetkaIStatyw",
                table: "DaneFormularzy",
                type: "nvarchar(max)",
                nullable: true);

            // A new table with only a primary key and no foreign keys; since it starts empty, its
            // non-nullable int and datetime2 columns need no defaults.
            migrationBuilder.CreateTable(
                name: "DaneDostawyTypy",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CeneoDataImportu = table.Column<DateTime>(type: "datetime2", nullable: false),
                    TypGeneric_Lp = table.Column<int>(type: "int", nullable: false),
                    TypGeneric_P_FnCjCeneoDostawa = table.Column<int>(type: "int", nullable: false),
                    TypGeneric_P_FnCjCeneoWysylka = table.Column<int>(type: "int", nullable: false),
                    TypGeneric_P_FnPalcyIGazetyDostawa = table.Column<int>(type: "int", nullable: false),
                    Typ = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Status = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    V = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    W = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    X = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Y = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DaneDostawyTypy", x => x.Id);
                });

            // Each row belongs to one Formularze row through RachunekId; ModificationDate and
            // RachunekId here have the same types as the columns added to Zadania above.
            migrationBuilder.CreateTable(
                name: "ZalacznikiObjetePalety",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ModificationDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    RachunekId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    RekordNr = table.Column<int>(type: "int", nullable: false),
                    Lp = table.Column<int>(type: "int", nullable: false),
                    Palety = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OpI_Uwagi = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Stoły_SetPromocja_300gm2 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PojemnikiNaSpinki_055EUR = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    StojakVRow_MaxSprężyn4 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Mediateki_35Mm_0205 = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ZalacznikiObjetePalety", x => x.Id);
                    // Cascade: deleting a Formularze row also deletes every ZalacznikiObjetePalety
                    // row whose RachunekId holds that row's Id, and inserting a RachunekId missing
                    // from Formularze.Id fails.
                    table.ForeignKey(
                        name: "FK_ZalacznikiObjetePalety_Formularze_RachunekId",
                        column: x => x.RachunekId,
                        principalTable: "Formularze",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // unique: true makes the database reject two Formularze rows with the same
            // NumerPelyRachunku; if existing rows already share a value, creating the index fails
            // and so does the migration.
            migrationBuilder.CreateIndex(
                name: "IX_Formularze_NumerPelyRachunku",
                table: "Formularze",
                column: "NumerPelyRachunku",
                unique: true);

            // Indexes the foreign key column, which speeds up finding the rows that belong to one
            // Formularze row and the cascade delete that removes them.
            migrationBuilder.CreateIndex(
                name: "IX_ZalacznikiObjetePalety_RachunekId",
                table: "ZalacznikiObjetePalety",
                column: "RachunekId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither new table is the target of another table's foreign key, so both can be
            // dropped first; all rows in them are lost.
            migrationBuilder.DropTable(
                name: "DaneDostawyTypy");

            // Dropping the table also removes its primary key, its Cascade foreign key to
            // Formularze and IX_ZalacznikiObjetePalety_RachunekId, so none of them needs a
            // separate drop.
            migrationBuilder.DropTable(
                name: "ZalacznikiObjetePalety");

            // The unique index is dropped on its own because NumerPelyRachunku is not a column Up
            // added and it stays in Formularze.
            migrationBuilder.DropIndex(
                name: "IX_Formularze_NumerPelyRachunku",
                table: "Formularze");

            // Dropping the added columns discards any values written to them after Up ran,
            // including the defaults filled in for older rows.
            migrationBuilder.DropColumn(
                name: "ModificationDate",
                table: "Zadania");

            migrationBuilder.DropColumn(
                name: "RachunekId",
                table: "Zadania");

            migrationBuilder.DropColumn(
                name: "Pakiet",
                table: "Formularze");

            migrationBuilder.DropColumn(
                name: "StatusNa",
                table: "Formularze");

            migrationBuilder.DropColumn(
                name: "KsiegaPrzychodu",
                table: "DaneFormularzy");

            migrationBuilder.DropColumn(
                name: "ObrotyIRozrachunki",
                table: "DaneFormularzy");

            migrationBuilder.DropColumn(
                name: "PlanyIRaportyHandlowe",
                table: "DaneFormularzy");

            migrationBuilder.DropColumn(
                name: "PodpisUchwały",
                table: "DaneFormularzy");

            migrationBuilder.DropColumn(
                name: "PodpisyRachunki",
                table: "DaneFormularzy");

            migrationBuilder.DropColumn(
                name: "StatuetkaIStatyw",
                table: "DaneFormularzy");
        }
    }
}
