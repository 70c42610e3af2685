/*
 * Creates four SQL Server tables for MssqlIxnoriaContext on Up and drops them on Down:
 * PP_Przesylki as the parent, and PP_PalDetal, PP_PalDodatki and PP_Stemple as children that each
 * hold a PP_Przesylka_Id foreign key to it. Up builds the parent first, then the children with
 * their keys, then one index per foreign-key column. Down removes the children before the parent
 * so no constraint blocks the drop. PP_PalDetal also references PP_Specyfikacja and
 * PP_Zamowienie_Dostawa, which this migration neither creates nor drops, so both must already
 * exist when Up runs.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20221215111711_UpdatePPPrzesylkaStructure_1")]
    public partial class UpdatePPPrzesylkaStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The parent table must come first because the three later CreateTable calls declare
            // foreign keys on its PP_Przesylka_Id. The identity annotation "1, 1" means seed 1 and
            // step 1, so the first inserted row gets 1 and the next gets 2. A column with
            // defaultValue takes it when an insert omits it, so Czy_Eksport becomes 1. Every other
            // non-nullable column, such as Collection_Time or Trailer_No, has no default and must
            // be supplied on each insert. WystawOd and WystawDo use nvarchar(450), which is 900
            // bytes and fits the SQL Server index key limit; nvarchar(max) cannot be an index key.
            migrationBuilder.CreateTable(
                name: "PP_Przesylki",
                columns: table => new
                {
                    PP_Przesylka_Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Czy_Eksport = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    Kraje__najniż = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    Data_Utworzenia = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Data_Wyslania = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Data_Wydania_Z_Magazynu = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Data_Odbioru = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DataPowIC = table.Column<DateTime>(type: "datetime2", nullable: false),
                    OsobaUtwor_Id = table.Column<int>(type: "int", nullable: true),
                    OsobaWyslan_Id = table.Column<int>(type: "int", nullable: true),
                    OsobaWydal_Id = table.Column<int>(type: "int", nullable: true),
                    OsobaPrzej_Id = table.Column<int>(type: "int", nullable: true),
                    OsobaPowW_IC = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WystawOd = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    WystawDo = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Kraj = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Punkt_Przekroczenia = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Dok__przewozowy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Rejestracja_Samoch = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Rejestracja_Naczep = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Czas_Odbioru = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DataSwZnak = table.Column<int>(type: "int", nullable: false),
                    TypPrzesylki = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    Kierowca_1_Imie = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    Kierowca_1_Nazwisko = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    Kierowca_2_Imie = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    Kierowca_2_Nazwisko = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    UWAGI = table.Column<bool>(type: "bit", nullable: false),
                    SSCC_Nr = table.Column<bool>(type: "bit", nullable: false),
                    Trans_By_Incoterms = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Place_Of_Loading = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Place_Of_Discharge = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Place_Date_Of_Issue = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Delivery_Request = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Collection_Time = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Driver_Drivers_Licence = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DataSportu = table.Column<bool>(type: "bit", nullable: false),
                    SamochodyWSklepie = table.Column<bool>(type: "bit", nullable: false),
                    Samochod_Reg_Nr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Naczepa_Reg_Nr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Trailer_No = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Container_Description = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Losowy_Index = table.Column<long>(type: "bigint", nullable: false),
                    IloscZaplanowana = table.Column<int>(type: "int", nullable: false),
                    Ilosc_Rzeczywista_Zew = table.Column<long>(type: "bigint", nullable: false),
                    Specyfikacja_Magazyn = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OpiekulIC = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OpiekunChlodnia = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OpiekunHandlowiec = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IlosPalet = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    KontrolerIloscPalet = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    OpiekunHandlowiecNazwa = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    OpiekunOpiekunChlodniaNazwa = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    OpiekunOpiekunICNazwa = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Kierowca_Jadacy_Symbol = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Samochod_Jadacy_Symbol = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the identity column, and SQL Server makes it clustered by
                    // default. The SQL Server provider stores the comment argument as the table's
                    // MS_Description extended property.
                    table.PrimaryKey("PK_PP_Przesylki", x => x.PP_Przesylka_Id);
                },
                comment: "Panneau Zarzadzania przesylkami wychodzacymi jako handlowiec/zasilanie Datamart FW");

            // Each PP_PalDetal row must belong to one PP_Przesylki row and one PP_Specyfikacja
            // row, because both key columns are non-nullable. PP_Zamowienie_Dostawa_Id is
            // nullable, so a row may have no link there. HandlZPal becomes 1 when omitted, while
            // OTW and HandlZPalOsoba_Id have no default and must be given.
            migrationBuilder.CreateTable(
                name: "PP_PalDetal",
                columns: table => new
                {
                    PP_PalDetal_Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OTW = table.Column<DateTime>(type: "datetime2", nullable: false),
                    HandlZPal = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    DB_Gen_Inc = table.Column<bool>(type: "bit", nullable: false),
                    JestWdatamart = table.Column<DateTime>(type: "datetime2", nullable: true),
                    OTW_Id = table.Column<int>(type: "int", nullable: true),
                    HandlZPalOsoba_Id = table.Column<int>(type: "int", nullable: false),
                    PP_Przesylka_Id = table.Column<int>(type: "int", nullable: false),
                    PP_Zamowienie_Dostawa_Id = table.Column<long>(type: "bigint", nullable: true),
                    PP_Specyfikacja_Id = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PP_PalDetal", x => x.PP_PalDetal_Id);
                    // With cascade, deleting a PP_Przesylki row deletes all of its PP_PalDetal
                    // rows in the same statement, so callers need not remove them first.
                    table.ForeignKey(
                        name: "FK_PP_PalDetal_PP_Przesylki_PP_Przesylka_Id",
                        column: x => x.PP_Przesylka_Id,
                        principalTable: "PP_Przesylki",
                        principalColumn: "PP_Przesylka_Id",
                        onDelete: ReferentialAction.Cascade);
                    // This key also cascades, so deleting a PP_Specyfikacja row removes every
                    // PP_PalDetal row pointing to it. SQL Server requires this bigint column to
                    // match the type of the referenced PP_Specyfikacja_Id, so the two must change
                    // together.
                    table.ForeignKey(
                        name: "FK_PP_PalDetal_PP_Specyfikacja_PP_Specyfikacja_Id",
                        column: x => x.PP_Specyfikacja_Id,
                        principalTable: "PP_Specyfikacja",
                        principalColumn: "PP_Specyfikacja_Id",
                        onDelete: ReferentialAction.Cascade);
                    // With NoAction, SQL Server refuses to delete a PP_Zamowienie_Dostawa row
                    // while any PP_PalDetal row still references it. Because the column is
                    // nullable, setting those references to NULL is enough to allow the delete.
                    table.ForeignKey(
                        name: "FK_PP_PalDetal_PP_Zamowienie_Dostawa_PP_Zamowienie_Dostawa_Id",
                        column: x => x.PP_Zamowienie_Dostawa_Id,
                        principalTable: "PP_Zamowienie_Dostawa",
                        principalColumn: "PP_Zamowienie_Dostawa_Id",
                        onDelete: ReferentialAction.NoAction);
                },
                comment: "Panneau Zarzadzania Detal Palet");

            // Each row here carries a required PP_PalDodatki_Nazwa of at most 10 characters, so a
            // longer value fails on insert or update.
            migrationBuilder.CreateTable(
                name: "PP_PalDodatki",
                columns: table => new
                {
                    PP_PalDodatki_Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PP_Przesylka_Id = table.Column<int>(type: "int", nullable: false),
                    PP_PalDodatki_Nazwa = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PP_PalDodatki", x => x.PP_PalDodatki_Id);
                    // This key cascades from the parent like PP_PalDetal does, so these rows
                    // disappear with their PP_Przesylki row.
                    table.ForeignKey(
                        name: "FK_PP_PalDodatki_PP_Przesylki_PP_Przesylka_Id",
                        column: x => x.PP_Przesylka_Id,
                        principalTable: "PP_Przesylki",
                        principalColumn: "PP_Przesylka_Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Panneau Zarzadzania Palet Dodatki");

            // StempleCode gets its limit only from the column type nvarchar(61), with no
            // maxLength, so the database enforces the 61-character cap. StempleServerCode is a
            // required int.
            migrationBuilder.CreateTable(
                name: "PP_Stemple",
                columns: table => new
                {
                    PP_Stemple_Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PP_Przesylka_Id = table.Column<int>(type: "int", nullable: false),
                    StempleCode = table.Column<string>(type: "nvarchar(61)", nullable: false),
                    StempleServerCode = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PP_Stemple", x => x.PP_Stemple_Id);
                    // This is the third cascade from PP_Przesylki, so deleting one parent row
                    // clears its rows in PP_PalDetal, PP_PalDodatki and PP_Stemple together.
                    table.ForeignKey(
                        name: "FK_PP_Stemple_PP_Przesylki_PP_Przesylka_Id",
                        column: x => x.PP_Przesylka_Id,
                        principalTable: "PP_Przesylki",
                        principalColumn: "PP_Przesylka_Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Panneau zarzadzania przesylkami stemple");

            // SQL Server does not index foreign-key columns on its own, so this call and the next
            // four add one non-unique index per foreign-key column. They serve lookups of child
            // rows by key and keep the checks on parent deletes from scanning a whole child table.
            migrationBuilder.CreateIndex(
                name: "IX_PP_PalDetal_PP_Przesylka_Id",
                table: "PP_PalDetal",
                column: "PP_Przesylka_Id");

            // The index is non-unique, so many PP_PalDetal rows may share one PP_Specyfikacja_Id.
            migrationBuilder.CreateIndex(
                name: "IX_PP_PalDetal_PP_Specyfikacja_Id",
                table: "PP_PalDetal",
                column: "PP_Specyfikacja_Id");

            // The index also holds rows where PP_Zamowienie_Dostawa_Id is NULL. The NoAction check
            // uses it when a PP_Zamowienie_Dostawa row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_PP_PalDetal_PP_Zamowienie_Dostawa_Id",
                table: "PP_PalDetal",
                column: "PP_Zamowienie_Dostawa_Id");

            // This index serves fetching, and cascade-deleting, the PP_PalDodatki rows of one
            // PP_Przesylki row.
            migrationBuilder.CreateIndex(
                name: "IX_PP_PalDodatki_PP_Przesylka_Id",
                table: "PP_PalDodatki",
                column: "PP_Przesylka_Id");

            // This is the last index and covers PP_Stemple the same way; each index is dropped
            // with its table in Down.
            migrationBuilder.CreateIndex(
                name: "IX_PP_Stemple_PP_Przesylka_Id",
                table: "PP_Stemple",
                column: "PP_Przesylka_Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The children are dropped before PP_Przesylki because SQL Server refuses to drop a
            // table that a foreign key still references. Dropping a table also removes its
            // indexes, foreign keys and data, so Down needs no DropIndex or DropForeignKey calls.
            migrationBuilder.DropTable(
                name: "PP_PalDetal");

            // The order among the three child tables does not matter, since none of them
            // references another.
            migrationBuilder.DropTable(
                name: "PP_PalDodatki");

            migrationBuilder.DropTable(
                name: "PP_Stemple");

            // PP_Przesylki is dropped last, once no foreign key points at it. PP_Specyfikacja and
            // PP_Zamowienie_Dostawa stay in place because Up did not create them.
            migrationBuilder.DropTable(
                name: "PP_Przesylki");
        }
    }
}
