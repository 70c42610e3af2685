/*
 * Builds the PPPrzesylka schema in PostgreSQL through EF Core migration operations. It creates
 * three tables (Przesylka, Status and PrzesylkaPowiadomienie), seeds Status with 47 fixed rows,
 * then adds a non-unique index on the email-sent flag of PrzesylkaPowiadomienie. The steps run in
 * order inside Up. The schema must exist before any table is placed in it, and Status must exist
 * before it is seeded. Only primary keys are declared. The StatusId columns in the other two
 * tables are plain int2 values, and this migration adds no foreign key constraint to them.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// DbContext binds this migration to NpgsqlIxnoriaContext, so it is applied only for that
    /// context. The Migration id is the string EF Core sorts migrations by and records in its
    /// history table once Up succeeds, so changing it makes EF treat this as a new, unapplied
    /// migration.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20221122100141_CreatePPPrzesylkaStructure")]
    public class CreatePPPrzesylkaStructure : Migration
    {
        /// <summary>
        /// Up is the only operation list given. Each builder call adds a migration operation, and
        /// EF Core runs them in the order they are added.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Npgsql turns this into a conditional CREATE SCHEMA, so it does not fail when the
            // schema already exists. Every later call passes schema "PPPrzesylka" explicitly.
            // Without that argument, the tables and the seed would target the connection's default
            // schema instead.
            migrationBuilder.EnsureSchema(
                name: "PPPrzesylka");

            // Przesylka rows use a 64-bit identity key. Every text column is a nullable varchar
            // with a fixed length, except Uwagi, which is varchar without a length and so
            // unbounded. DataUtworzenia is required and DataModyfikacji is optional, and both are
            // timestamp with time zone.
            migrationBuilder.CreateTable(
                name: "Przesylka",
                schema: "PPPrzesylka",
                columns: table => new
                {
                    PrzesylkaId = table.Column<long>(type: "int8", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    NumerPrzesylki = table.Column<string>(type: "varchar(50)", unicode: false, maxLength: 50, nullable: true),
                    StatusId = table.Column<short>(type: "int2", nullable: false),
                    KodOdbioru = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: true),
                    Telefon = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: true),
                    Email = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    PunktOdbioru = table.Column<string>(type: "varchar(100)", unicode: false, maxLength: 100, nullable: true),
                    Rozmiar = table.Column<string>(type: "varchar(10)", unicode: false, maxLength: 10, nullable: true),
                    DataUtworzenia = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    DataModyfikacji = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    Uwagi = table.Column<string>(type: "varchar", unicode: false, nullable: true)
                },
                constraints: table =>
                {
                    // The primary key on PrzesylkaId is the table's only constraint.
                    // NumerPrzesylki and the contact fields carry no uniqueness, so duplicate
                    // values are accepted.
                    table.PrimaryKey("PK_Przesylka", x => x.PrzesylkaId);
                });

            // StatusId in Status is int2 with IdentityByDefaultColumn, which PostgreSQL creates as
            // GENERATED BY DEFAULT AS IDENTITY. Unlike GENERATED ALWAYS, that mode accepts
            // explicit key values, which the InsertData step below relies on.
            // WymagaWyslaniaPowiadomieniaEmail is a required bool set per row in the seed.
            migrationBuilder.CreateTable(
                name: "Status",
                schema: "PPPrzesylka",
                columns: table => new
                {
                    StatusId = table.Column<short>(type: "int2", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    DataUtworzenia = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    Nazwa = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    Opis = table.Column<string>(type: "varchar", unicode: false, nullable: true),
                    WymagaWyslaniaPowiadomieniaEmail = table.Column<bool>(type: "bool", nullable: false)
                },
                constraints: table =>
                {
                    // Only StatusId is keyed. Nazwa has no unique index, and the seed depends on
                    // that because several rows share a name. For example, ids 13, 22 and 34 are
                    // all "Wydana", with flags true, false and true.
                    table.PrimaryKey("PK_Status", x => x.StatusId);
                });

            // PrzesylkaPowiadomienieID is an int2 identity, so its generated values are bounded by
            // the 16-bit signed range, at most 32767. DataReferencji is declared as timestamp
            // without time zone, unlike every other DateTime column in this migration. Npgsql maps
            // DateTime to that type differently from timestamp with time zone with respect to
            // DateTimeKind.
            migrationBuilder.CreateTable(
                name: "PrzesylkaPowiadomienie",
                schema: "PPPrzesylka",
                columns: table => new
                {
                    PrzesylkaPowiadomienieID = table.Column<short>(type: "int2", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    StatusId = table.Column<short>(type: "int2", nullable: false),
                    Parametry = table.Column<string>(type: "varchar", unicode: false, nullable: true),
                    PowiadomienieEmailWyslane = table.Column<bool>(type: "bool", nullable: false),
                    DataReferencji = table.Column<DateTime>(type: "timestamp", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the only constraint here. StatusId is required, but no
                    // constraint links it to a Status row.
                    table.PrimaryKey("PK_PrzesylkaPowiadomienie", x => x.PrzesylkaPowiadomienieID);
                });

            // The seed writes explicit StatusId values, which the BY DEFAULT identity accepts. The
            // rows are listed out of numeric order, which has no effect because the primary key
            // alone defines identity. Checked row by row, the ids cover exactly 1 through 47 with
            // no gaps or repeats. In every row Opis equals Nazwa, and all rows share one UTC
            // creation timestamp. Some Nazwa values contain %name% tokens, in ids 10, 11, 12, 16,
            // 18 and 36, and are stored as literal text. The last column sets the per-status email
            // flag. For example, 1 is true and 2 is false.
            migrationBuilder.InsertData(
                table: "Status",
                columns: new[] { "StatusId", "DataUtworzenia", "Nazwa", "Opis", "WymagaWyslaniaPowiadomieniaEmail" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Oczekuje na wysyłkę", "Oczekuje na wysyłkę", true },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Błąd otwierania klatki", "Błąd otwierania klatki", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zagubiona", "Zagubiona", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Niewydana", "Niewydana", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Porzucona przez klienta", "Porzucona przez klienta", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zalana", "Zalana", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zbyt duża", "Zbyt duża", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W drodze", "W drodze", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Do odbioru", "Do odbioru", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wydana", "Wydana", true },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przygotowuje do wysyłki", "Przygotowuje do wysyłki", false },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wydana nie przeze mnie", "Wydana nie przeze mnie", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Do aktywacji w skrzynce", "Do aktywacji w skrzynce", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Do aktywacji", "Do aktywacji", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Aktywny", "Aktywny", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W trybie OTP", "W trybie OTP", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Odebrana bez OTP", "Odebrana bez OTP", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przedłużona", "Przedłużona", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Niewydana - do zwrotu", "Niewydana - do zwrotu", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Do aktywacji w skrzynce", "Do aktywacji w skrzynce", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Odebrana", "Odebrana", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Do odbioru potow. global code SAP : %kod%, name= %nazwa%, street= %adres%, dp_zip= %kod_pocztowy%, dp_city= %miasto%", "Do odbioru potow. global code SAP : %kod%, name= %nazwa%, street= %adres%, dp_zip= %kod_pocztowy%, dp_city= %miasto%", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Odebrana", "Odebrana", false },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Anulowano", "Anulowano", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wydana", "Wydana", false },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zarejestrowana zlecenie", "Zarejestrowana zlecenie", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W drodze", "W drodze", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Do odbioru", "Do odbioru", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wydzierżawiona", "Wydzierżawiona", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wróciła na klatkę", "Wróciła na klatkę", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Skasowana", "Skasowana", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zwrócona", "Zwrócona", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Do odbioru", "Do odbioru", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Do odbioru w dniu %d potow. %nazwa_punktu%, ul. %ulica_punktu%, %kod_pocztowy% %miasto_punktu%. Wypełnij umowę %link% oraz przynieś ze sobą do punktu aktywacji.", "Do odbioru w dniu %d potow. %nazwa_punktu%, ul. %ulica_punktu%, %kod_pocztowy% %miasto_punktu%. Wypełnij umowę %link% oraz przynieś ze sobą do punktu aktywacji.", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Odebrana - do aktywacji", "Odebrana - do aktywacji", true },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Odesłana do klienta potow. %powod4%", "Odesłana do klienta potow. %powod4%", false },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wydana", "Wydana", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wydana REJESTRACJA GRUPOWA", "Wydana REJESTRACJA GRUPOWA", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wydana SCANOWANIE", "Wydana SCANOWANIE", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Błąd kod %zrodlo%: kod zwrócony z klatki nie zgadza się z żadnym zamówionym", "Błąd kod %zrodlo%: kod zwrócony z klatki nie zgadza się z żadnym zamówionym", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przygotowuje do wysyłki", "Przygotowuje do wysyłki", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Błąd kod %zrodlo%: kod zwrócony z klatki nie zgadza się z żadnym zamówionym Skasowana", "Błąd kod %zrodlo%: kod zwrócony z klatki nie zgadza się z żadnym zamówionym Skasowana", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zarejestrowana", "Zarejestrowana", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zarejestrowana zlecenie webowe", "Zarejestrowana zlecenie webowe", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W drodze REJESTRACJA GRUPOWA", "W drodze REJESTRACJA GRUPOWA", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Do odbioru odczyt je1.%tryb_dostawy% je2.%tryb_zwrotu% %tryb_operacji% # %powod1% potow. %mail%", "Do odbioru odczyt je1.%tryb_dostawy% je2.%tryb_zwrotu% %tryb_operacji% # %powod1% potow. %mail%", true },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Naruszony regulamin, skontaktuj się z infolinią", "Naruszony regulamin, skontaktuj się z infolinią", true }
                },
                schema: "PPPrzesylka");

            // This is a plain B-tree index on the single bool column PowiadomienieEmailWyslane.
            // unique is false because many notifications share each of the two values, so a unique
            // index would reject the second row with the same flag. The index name is kept exactly
            // as given. Renaming it later needs a separate migration, since EF compares names when
            // diffing the model.
            migrationBuilder.CreateIndex(
                name: "MSG_SP_SY_LOCK_U_UN",
                table: "PrzesylkaPowiadomienie",
                column: "PowiadomienieEmailWyslane",
                schema: "PPPrzesylka",
                unique: false);
        }
    }
}
