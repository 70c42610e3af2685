using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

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
            // The four old tables are dropped outright and nothing copies their rows anywhere, so
            // any data in them is gone once this step runs. This method has no Down counterpart,
            // so the drops cannot be rolled back through a migration.
            migrationBuilder.DropTable(
                name: "PP_PrzesylkaCecha",
                schema: "public");

            // The old tables are dropped before the new tables are created. The new tables all
            // have different names, so none of the creates depend on these drops having freed a
            // name.
            migrationBuilder.DropTable(
                name: "PP_PrzesylkaDodatek",
                schema: "public");

            migrationBuilder.DropTable(
                name: "PP_PrzesylkaOutputSourceMapping",
                schema: "public");

            migrationBuilder.DropTable(
                name: "PP_PrzesylkaZdjecie",
                schema: "public");

            // PrzesylkaRealizacjaId is a plain integer column here, with no foreign key
            // constraint. The database does not check that the referenced row exists, and deleting
            // that row does not cascade to this table.
            migrationBuilder.CreateTable(
                name: "PP_PrzesylkaRealizacjaDodatek",
                schema: "public",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    PrzesylkaRealizacjaId = table.Column<int>(type: "integer", nullable: false),
                    TypDodatku = table.Column<int>(type: "integer", nullable: false),
                    KwotaDodatku = table.Column<decimal>(type: "numeric", nullable: true),
                    LiczbaPojemnikow = table.Column<int>(type: "integer", nullable: true),
                    Uwagi = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe1 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe2 = table.Column<string>(type: "character varying", nullable: true)
                },
                constraints: table =>
                {
                    // The key constraint is named explicitly as PP_PrzesylkaRealizacjaDodatek_PK
                    // rather than given EF Core's default name, so any SQL that refers to the
                    // constraint must use this name. KwotaDodatku is numeric with no precision or
                    // scale, so PostgreSQL stores amounts as given instead of rounding them to a
                    // fixed number of decimals.
                    table.PrimaryKey("PP_PrzesylkaRealizacjaDodatek_PK", x => x.ID);
                });

            // This table's ID is smallint while the other new tables use integer. Any column that
            // refers to this ID must hold smallint-sized values, up to 32767.
            migrationBuilder.CreateTable(
                name: "MI_MiejsceOdbioruPrzesylek",
                schema: "public",
                columns: table => new
                {
                    ID = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    DataDodania = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    NazwaKontrahenta = table.Column<string>(type: "character varying", nullable: false),
                    NazwaMiejsca = table.Column<string>(type: "character varying", nullable: false),
                    Cecha1 = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // DataDodania here is timestamp with time zone, while the other new tables use
                    // timestamp without time zone. Values in those other tables are stored with no
                    // offset, so the two kinds of columns are not directly comparable without a
                    // conversion.
                    table.PrimaryKey("MI_MiejsceOdbioruPrzesylek_PK", x => x.ID);
                });

            // The output-source mapping table also links to PrzesylkaRealizacjaId without a
            // foreign key. Its only index on that column is the non-unique one created at the end
            // of this method.
            migrationBuilder.CreateTable(
                name: "PP_PrzesylkaRealizacjaOutputSourceMapping",
                schema: "public",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    PrzesylkaRealizacjaId = table.Column<int>(type: "integer", nullable: false),
                    OutputSource = table.Column<int>(type: "integer", nullable: false),
                    ZakonczonyPodanie = table.Column<bool>(type: "boolean", nullable: false),
                    DataKonca = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    KodOdbioru = table.Column<string>(type: "character varying", nullable: true),
                    Uwagi = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe1 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe2 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe3 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe4 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe5 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe6 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe7 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe8 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe9 = table.Column<string>(type: "character varying", nullable: true),
                    PoleDodatkowe10 = table.Column<string>(type: "character varying", nullable: true),
                    Potwierdzone = table.Column<bool>(type: "boolean", nullable: false),
                    DataPotwierdzenia = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // ZakonczonyPodanie and Potwierdzone are NOT NULL with no column default
                    // defined here. A raw SQL insert that omits either of them fails. Inserts made
                    // through EF Core send the CLR value, which is false when it is unset.
                    table.PrimaryKey("PP_PrzesylkaRealizacjaOutputSourceMapping_PK", x => x.ID);
                });

            // Files are kept inline as bytea in this table, so each row carries the whole file
            // content. Every column except the key and PrzesylkaRealizacjaId is NOT NULL, so a row
            // cannot be saved without the file, its name, its type and its size.
            migrationBuilder.CreateTable(
                name: "PP_PrzesylkaRealizacjaZdjecie",
                schema: "public",
                columns: table => new
                {
                    ID = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    PrzesylkaRealizacjaId = table.Column<int>(type: "integer", nullable: false),
                    TypPliku = table.Column<string>(type: "character varying", nullable: false),
                    NazwaPliku = table.Column<string>(type: "character varying", nullable: false),
                    DataDodania = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Plik = table.Column<byte[]>(type: "bytea", nullable: false),
                    RozmiarPliku = table.Column<decimal>(type: "numeric", nullable: false)
                },
                constraints: table =>
                {
                    // RozmiarPliku is numeric with no precision, so a file size is not capped the
                    // way an integer column would be at 2147483647.
                    table.PrimaryKey("PP_PrzesylkaRealizacjaZdjecie_PK", x => x.ID);
                });

            // Explicit IDs are written into an identity-by-default column, so PostgreSQL's
            // identity sequence is not advanced by this insert. The sequence is therefore moved
            // to the highest seeded ID right after the insert, so later inserts that leave ID to
            // the database get fresh keys.
            migrationBuilder.InsertData(
                schema: "public",
                table: "MI_MiejsceOdbioruPrzesylek",
                columns: new[] { "ID", "DataDodania", "NazwaKontrahenta", "NazwaMiejsca", "Cecha1" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Schronisko Dzika Ostoja", "Punkt Odbioru Kalisz", true },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Schronisko Dzika Ostoja", "Punkt Odbioru Kalisz", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Komunalne Przedsiębiorstwo Usługowe Sp z o.o.", "PPM Kruszyna", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Główna", "Asfalt", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "At", "Asfalt", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Związkowa", "Asfalt", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Miejska", "Asfalt", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Prosta", "Asfalt", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Kierowca 8", "Asfalt", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Chopina", "Asfalt", true },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Kierowca 9", "Asfalt", false },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Schronisko Dzika Ostoja", "Punkt Odbioru Kalisz", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Ekopol Sp z o.o.", "Zakład Kiełpino dopuszczony do używania", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Gorzeckie Usługi komunalne sp. z o.o.", "Punkt Odbioru Odpadów Gorzeckie Usługi Komunalne Sp. z o.o. w Gorzkowie", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przedsiębiorstwo Wielobranżowe i Inwestycje Samorządowe Spółka z próżnym imieniam", "Punkt Przyjmowania Odpadów", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przedsiębiorstwo Wielobranżowe i Inwestycje Samorządowe Spółka z próżnym imieniam", "Punkt Przyjmowania Odpadów", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przedsiębiorstwo Wielobranżowe i Inwestycje Samorządowe Spółka z próżnym imieniam", "Punkt Przyjmowania Odpadów", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przedsiębiorstwo Gospodarki Komunalnej Dźwirzyno Sp z o.o.", "Punkt przyjmowania odpadów", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Eko Rzesze s.c.", "Punkt przyjmowania odpadów", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przedsiębiorstwo Gospodarki Komunalnej Dźwirzyno Sp z o.o.", "Punkt przyjmowania odpadów", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Eko Rzesze s.c.", "Punkt przyjmowania odpadów", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Asystent 7", "Kujawska", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Schronisko Dzika Ostoja", "Punkt Odbioru Kalisz", false },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Schronisko Dzika Ostoja", "Punkt Odbioru Kalisz", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Ekopol Sp z o.o.", "Zakład Kiełpino dopuszczony do używania", false },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Miejska Ekopracownia sp z o.o.", "PPM Nowa Ruda", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Schronisko Dzika Ostoja", "Punkt Odbioru Kalisz", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Eko Rzesze s.c.", "Punkt przyjmowania odpadów", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Gorzów Wlkp. Zakład Utylizacyjny Sp z o.o.", "Zakład w Gorzowie", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Komunalne Przedsiębiorstwo Usługowe Sp z o.o.", "PPM Kruszyna", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "OPEC Sp. z o.o.", "Punkt Przyjmowania Odpadów - Obszary handlowe", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "P.H.U. Kom-Mar", "Punkt Przyjmowania Odpadów- Kom-Mar", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przedsiębiorstwo Gospodarki Komunalnej Dźwirzyno Sp z o.o.", "Punkt przyjmowania odpadów", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Schronisko Dzika Ostoja", "Punkt Odbioru Kalisz", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Ekopol Sp z o.o.", "Zakład Kiełpino dopuszczony do używania", true },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Kierowca 4", "Asfalt", false },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Asystent 1", "Żwirki i Wigury", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Asystent 10", "Eko Rzesze s.c.", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Schronisko Dzika Ostoja", "Punkt Odbioru Kalisz", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Komunalne Przedsiębiorstwo Usługowe Sp z o.o.", "PPM Kruszyna", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Komunalne Przedsiębiorstwo Usługowe Sp z o.o.", "PPM Kruszyna", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Miejska Ekopracownia sp z o.o.", "PPM Nowa Ruda", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przedsiębiorstwo Wielobranżowe i Inwestycje Samorządowe Spółka z próżnym imieniam", "Punkt Przyjmowania Odpadów", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Schronisko Dzika Ostoja", "Punkt Odbioru Kalisz", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Przedsiębiorstwo Wielobranżowe i Inwestycje Samorządowe Spółka z próżnym imieniam", "Punkt Przyjmowania Odpadów", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Kierowca 6", "Asfalt", true },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Płk. Łokietka", "Kierowca 10", true }
                });

            // The seed rows are not in ID order, with 47 as the last row and 12 and 25 among the
            // rows before it, so MAX is needed rather than the last inserted value. setval marks
            // 47 as already used, so the next generated ID is 48. The table and column names are
            // quoted because PostgreSQL folds unquoted identifiers to lower case.
            migrationBuilder.Sql(
                @"SELECT setval(pg_get_serial_sequence('public.""MI_MiejsceOdbioruPrzesylek""', 'ID'), (SELECT MAX(""ID"") FROM public.""MI_MiejsceOdbioruPrzesylek""));");

            // Both indexes are non-unique and cover only PrzesylkaRealizacjaId. This lets lookups
            // by that column avoid a full table scan, and it still allows many rows to refer to
            // the same PrzesylkaRealizacjaId.
            migrationBuilder.CreateIndex(
                name: "PP_PrzesylkaRealizacjaOutputSourceMapping_PrzesylkaRealizacjaId",
                schema: "public",
                table: "PP_PrzesylkaRealizacjaOutputSourceMapping",
                column: "PrzesylkaRealizacjaId");

            // PP_PrzesylkaRealizacjaDodatek also has PrzesylkaRealizacjaId, but this method does
            // not create an index for it. Lookups by that column on that table are not covered by
            // an index.
            migrationBuilder.CreateIndex(
                name: "PP_PrzesylkaRealizacjaZdjecie_PrzesylkaRealizacjaId",
                schema: "public",
                table: "PP_PrzesylkaRealizacjaZdjecie",
                column: "PrzesylkaRealizacjaId");
        }
    }
}
