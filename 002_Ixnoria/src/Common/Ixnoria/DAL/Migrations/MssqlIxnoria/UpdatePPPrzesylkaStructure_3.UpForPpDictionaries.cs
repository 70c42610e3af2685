/*
 * Replaces four lookup tables in the dbo schema with fresh definitions, refills the status table,
 * and adds two indexes on PpPrzesylka. The Up method here runs in four steps: drop the four
 * tables, recreate them with smallint identity keys, insert a fixed status list, then index the
 * two columns on PpPrzesylka. The steps must run in this order because each drop frees a table
 * name that the matching CreateTable reuses. UpdatePPPrzesylkaStructure_3 is declared partial, and
 * its other part carries the same DbContext and Migration attributes.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230220085034_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <summary>
        /// Dropping the tables discards every row they held. Of the four recreated tables, only
        /// PpStatus gets rows back in this method, and PpAdres, PpRodzajPrzesylki and PpRozmiar
        /// stay empty after it runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each DropTable has to come before the CreateTable that uses the same name in dbo,
            // because SQL Server refuses to create a table whose name already exists in that
            // schema.
            migrationBuilder.DropTable("PpAdres", "dbo");

            migrationBuilder.DropTable("PpRodzajPrzesylki", "dbo");

            migrationBuilder.DropTable("PpRozmiar", "dbo");

            // The four drops do not depend on each other, so their order among themselves does not
            // matter. They only need to finish before the CreateTable calls that follow.
            migrationBuilder.DropTable("PpStatus", "dbo");

            // id_adresu_pp is a smallint identity with seed 1 and step 1, so generated keys run 1,
            // 2, 3 and so on, up to the smallint maximum of 32767. Every other column is required.
            // Each nvarchar length matches its maxLength, so EF's model and the database agree on
            // the limits.
            migrationBuilder.CreateTable(
                name: "PpAdres",
                schema: "dbo",
                columns: table => new
                {
                    id_adresu_pp = table.Column<short>("smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ulica = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    nr_domu = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    kod_pocztowy = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    miejscowosc = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    czy_skladowanie = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the identity column, so SQL Server keeps each generated
                    // address id unique.
                    table.PrimaryKey("PK_PpAdres", x => x.id_adresu_pp);
                });

            // PpRodzajPrzesylki holds a generated smallint key, a required name of up to 50
            // characters and a required description of up to 200 characters.
            migrationBuilder.CreateTable(
                name: "PpRodzajPrzesylki",
                schema: "dbo",
                columns: table => new
                {
                    id_rodzaju_przesylki = table.Column<short>("smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    nazwa = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    opis_rodzaju = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    // The key column id_rodzaju_przesylki has the same name as the PpPrzesylka
                    // column indexed at the end of Up.
                    table.PrimaryKey("PK_PpRodzajPrzesylki", x => x.id_rodzaju_przesylki);
                });

            // The three dimension columns dlugosc, szerokosc and wysokosc are required smallints.
            // Each therefore holds whole numbers from -32768 to 32767, with no fractional part.
            migrationBuilder.CreateTable(
                name: "PpRozmiar",
                schema: "dbo",
                columns: table => new
                {
                    id_rozmiaru = table.Column<short>("smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    nazwa = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    opis_rozmiaru = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    dlugosc = table.Column<short>("smallint", nullable: false),
                    szerokosc = table.Column<short>("smallint", nullable: false),
                    wysokosc = table.Column<short>("smallint", nullable: false)
                },
                constraints: table =>
                {
                    // The key column id_rozmiaru has the same name as the second PpPrzesylka
                    // column indexed at the end of Up.
                    table.PrimaryKey("PK_PpRozmiar", x => x.id_rozmiaru);
                });

            // PpStatus has a required datetime2 creation stamp, a name, a description and a
            // required bit flag dostepny. Its key is an identity column like the other three
            // tables, but the rows seeded below supply their ids explicitly.
            migrationBuilder.CreateTable(
                name: "PpStatus",
                schema: "dbo",
                columns: table => new
                {
                    id_statusu = table.Column<short>("smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    data_utworzenia = table.Column<DateTime>(type: "datetime2", nullable: false),
                    nazwa = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    opis = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false),
                    dostepny = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on id_statusu makes any duplicate id in the seed rows below
                    // fail the insert.
                    table.PrimaryKey("PK_PpStatus", x => x.id_statusu);
                });

            // The rows are an object[,] because InsertData takes a two-dimensional array, which is
            // why CA1814 is silenced at the top of the file. Each row lists five values in the
            // order of the columns array. Ids are cast to short so the boxed values match the
            // smallint column's CLR type instead of being ints. The ids cover 1 to 47, each
            // exactly once, but they are not listed in order. nazwa carries no unique constraint,
            // so repeated names are allowed, for example "Retour" with id 25 (dostepny false) and
            // with id 43 (dostepny true). DateTimeKind.Utc is not kept by datetime2, which stores
            // only the date and time.
            migrationBuilder.InsertData(
                table: "PpStatus",
                columns: new[] { "id_statusu", "data_utworzenia", "nazwa", "opis", "dostepny" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wybrany", "Wybrany", true },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przygotowany do wysylki", "Przygotowany do wysylki", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wyslany", "Wyslany", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Dostarczony", "Dostarczony", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Oplacony", "Oplacony", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Nieoplacony", "Nieoplacony", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zakonczony", "Zakonczony", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Niewyslany", "Niewyslany", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zagubiony", "Zagubiony", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Demo", "Demo", true },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Retour", "Retour", false },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W drodze", "W drodze", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Niedostarczony", "Niedostarczony", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Nieoplacony", "Nieoplacony", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Nastepstwo Prepaid", "Nastepstwo Prepaid", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Nastepnstwo Postpaid", "Nastepnstwo Postpaid", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Postpaid", "Postpaid", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zwrocony", "Zwrocony", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Retour", "Retour", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wysylka nieudana", "Wysylka nieudana", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Prepaid", "Prepaid", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Oczekujacy na dostarczenie", "Oczekujacy na dostarczenie", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Testowy", "Testowy", false },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Dostarczony_zwrot", "Dostarczony_zwrot", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Dostepny", "Dostepny", false },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przygotowanie do wysylki", "Przygotowanie do wysylki", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Dostarczono", "Dostarczono", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Dostarczanie", "Dostarczanie", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wyslany", "Wyslany", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Niepowodzenie", "Niepowodzenie", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Niedostarczony", "Niedostarczony", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Formularz wypelniony", "Formularz wypelniony", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wypelnianie formularza", "Wypelnianie formularza", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Formularz odrzucony", "Formularz odrzucony", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Reklamacja", "Reklamacja", true },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Postepowanie reklamacyjne", "Postepowanie reklamacyjne", false },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Odrzucona", "Odrzucona", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Usunieta", "Usunieta", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Wyslano kod odbioru", "Wyslano kod odbioru", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Odbior w punkcie P", "Odbior w punkcie P", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Zgubiony", "Zgubiony", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Brak oplaty", "Brak oplaty", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Oplacone", "Oplacone", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Nieoplacone", "Nieoplacone", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Nieznany", "Nieznany", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W realizacji", "W realizacji", true },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Oplata zewnetrzna", "Oplata zewnetrzna", true }
                },
                schema: "dbo");

            // The index on id_rodzaju_przesylki is non-unique and speeds lookups of PpPrzesylka
            // rows by that column. These calls add indexes only, not foreign key constraints to
            // the recreated tables.
            migrationBuilder.CreateIndex(
                name: "IX_PpPrzesylka_id_rodzaju_przesylki",
                table: "PpPrzesylka",
                column: "id_rodzaju_przesylki",
                schema: "dbo");

            // Also non-unique. It indexes id_rozmiaru the same way, for lookups of PpPrzesylka
            // rows by that column.
            migrationBuilder.CreateIndex(
                name: "IX_PpPrzesylka_id_rozmiaru",
                table: "PpPrzesylka",
                column: "id_rozmiaru",
                schema: "dbo");
        }
    }
}
