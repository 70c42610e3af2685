/*
 * Creates two PostgreSQL tables through NpgsqlIxnoriaContext, fills tblIxnoriaTypTransakcji with
 * 47 fixed rows and then resets its identity sequence, while tblIxnoriaNieobecnosc is left empty.
 * The steps in Up depend on order: create, insert, then move the sequence, because the sequence
 * reset reads the maximum key that the insert just wrote. Down removes both tables, and with them
 * every row, seeded or added later. The EF Core migrations history records the migration under its
 * Migration attribute id, so Up runs once per database and Down runs only when rolling back past
 * this id.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// This attribute binds the migration to NpgsqlIxnoriaContext, so it is applied only through
    /// that context and its PostgreSQL provider.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230725124000_UpdateIxnoriaZusillaStructure_6")]
    public class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        /// <summary>
        /// Up creates both tables before seeding, since InsertData needs tblIxnoriaTypTransakcji to
        /// exist; the absence table has no dependency on the other and could be created in either
        /// order.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // Every column is non-nullable and has no default value, so an insert must supply
            // dtWersjaOd, szID, szOpis and bAktywny. Only lID may be omitted, and the database
            // then generates it. lID is a short, so keys are limited to 32767. The seed rows use
            // values 1 to 47. bAktywny is set per row: some seeded types start active and others
            // inactive.
            migrationBuilder.CreateTable(
                name: "tblIxnoriaTypTransakcji",
                columns: table => new
                {
                    lID = table.Column<short>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    dtWersjaOd = table.Column<DateTime>(nullable: false),
                    szID = table.Column<string>(nullable: false),
                    szOpis = table.Column<string>(nullable: false),
                    bAktywny = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // The key name differs from the table name; any later migration that drops or
                    // renames this key must use this exact name, not one derived from
                    // tblIxnoriaTypTransakcji.
                    table.PrimaryKey("PK_tblIxnoriaOperatorProcesu", x => x.lID);
                });

            // Nothing in this migration inserts into this table, so it starts empty. Its int
            // identity sequence therefore needs no adjustment, and the first generated
            // idNieobecnosc is the sequence's start value. All four non-key columns are
            // non-nullable with no default, so each insert must supply KodNieobecnosci, Nazwa,
            // RodzKontrListyObecnosci and bAktywny.
            migrationBuilder.CreateTable(
                name: "tblIxnoriaNieobecnosc",
                columns: table => new
                {
                    idNieobecnosc = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    KodNieobecnosci = table.Column<string>(nullable: false),
                    Nazwa = table.Column<string>(nullable: false),
                    RodzKontrListyObecnosci = table.Column<DateTime>(nullable: false),
                    bAktywny = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // This key is named after its own table, which makes it the name that later
                    // migrations must use when referring to this constraint.
                    table.PrimaryKey("PK_tblIxnoriaNieobecnosc", x => x.idNieobecnosc);
                });

            // The identity column is IdentityByDefault, so these explicit lID values are accepted,
            // but the column's identity sequence is not advanced by them; it is moved past them
            // right after the insert, so a later insert that omits lID gets a fresh key.
            migrationBuilder.InsertData(
                table: "tblIxnoriaTypTransakcji",
                columns: new[] { "lID", "dtWersjaOd", "szID", "szOpis", "bAktywny" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Module", "Moduł", true },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Operation", "Operacja", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Read", "Odczyt", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Modify", "Modyfikacja", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Process", "Proces", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Call", "Wywołanie", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Insert", "Wstawka", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Select", "Select", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Update", "Aktualizacja", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Delete", "Usunięcie", false },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Send", "Wysyłka", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Logout", "Wylogowywanie", true },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Login", "Logowanie", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Success", "Sukces", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Error", "Błąd", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Information", "Informacja", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Print", "Wydruk", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Export", "Eksport", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Import", "Import", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Stop", "Zatrzymanie", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Diagnosis", "Diagnoza", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Create", "Tworzenie", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Copy", "Kopiowanie", true },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Move", "Przenoszenie", false },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Merge", "Łączenie", false },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Start", "Rozpoczęcie", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Pause", "Zatrzymanie", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Cancel", "Anulowanie", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Authorize", "Autoryzacja", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Verify", "Weryfikowanie", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Synchronize", "Synchronizacja", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Refresh", "Odświeżenie", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Batch", "Parowanie", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Produce", "Produkt", true },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Nondestructive", "Bezzawodny", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Destructive", "Destrukcyjny", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Connect", "Zawódź", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Disconnect", "Zawód", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Deeplink", "Głębokie powiązanie", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Execute", "Wykonaj", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "External", "Zewnętrzny", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Administration", "Administracja", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Jump", "Skocz", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Lookup", "Szukaj", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "List", "Lista", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Dictionary", "Słownik", false },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Set", "Ustaw", true }
                });

            // setval moves the sequence that pg_get_serial_sequence finds for the lID identity
            // column. Worked example: after the seed, MAX("lID") is 47, so the sequence's last
            // value becomes 47 and the next insert that omits lID receives 48. The table name is
            // double-quoted inside the string because the first argument is parsed as an SQL
            // identifier and would otherwise be lower-cased. The column name 'lID' is passed
            // unquoted because pg_get_serial_sequence keeps the case of that argument as written.
            // This must stay after InsertData: run earlier, MAX would be null and the sequence
            // would not move.
            migrationBuilder.Sql("SELECT setval(pg_get_serial_sequence('\"tblIxnoriaTypTransakcji\"', 'lID'), (SELECT MAX(\"lID\") FROM \"tblIxnoriaTypTransakcji\"));");
        }

        /// <summary>
        /// Down undoes Up by dropping both tables. It does not delete the seed rows first, since
        /// dropping a table discards its rows along with it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping this table also removes its primary key PK_tblIxnoriaOperatorProcesu and
            // the identity sequence owned by lID. The setval done in Up therefore needs no
            // separate undo step, and re-running Up starts from a fresh sequence.
            migrationBuilder.DropTable(
                name: "tblIxnoriaTypTransakcji");

            // Neither table references the other, so the two drops could run in either order. Any
            // absence rows written after Up are lost here, because Down does not copy them
            // anywhere before dropping the table.
            migrationBuilder.DropTable(
                name: "tblIxnoriaNieobecnosc");

        }
    }
}
