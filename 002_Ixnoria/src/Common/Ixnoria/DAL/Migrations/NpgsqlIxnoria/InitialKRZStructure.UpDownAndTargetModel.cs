/*
 * Defines a schema migration for the PostgreSQL context named in the DbContext attribute. Up
 * creates the KrzSystem, KrzUser and SystemAction tables in the GlobalSupport schema, seeds
 * KrzSystem with 47 rows and SystemAction with 15, then indexes SystemAction by its System_id
 * column. Down drops the three tables, and their rows go with them. BuildTargetModel records the
 * model as it stands after Up. EF Core compares that record against the context's current model
 * when the next migration is scaffolded, so its column types, nullability and seed rows must agree
 * with what Up does. EF Core orders and records applied migrations by the id string in the
 * Migration attribute.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230710104451_InitialKRZStructure")]
    public partial class InitialKRZStructure : Migration
    {
        /// <summary>
        /// Runs when the migration is applied, and its operations execute in the order they are
        /// added. Each table is created before InsertData targets it, and the index comes last,
        /// over the SystemAction rows already seeded. No EnsureSchema call comes first, so the
        /// GlobalSupport schema must already exist before this runs. PostgreSQL refuses to create a
        /// table in a schema that does not exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SystemId is a short on the CLR side but an integer column, so the entity can only
            // carry ids in the short range, up to 32767. IdentityByDefaultColumn makes it
            // GENERATED BY DEFAULT AS IDENTITY. PostgreSQL fills it when an insert leaves it out,
            // but it still accepts explicit values, which the seed below uses for ids 1 to 47. The
            // two plain character varying columns have no length limit.
            migrationBuilder.CreateTable(
                name: "KrzSystem",
                schema: "GlobalSupport",
                columns: table => new
                {
                    SystemId = table.Column<short>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ValidFrom = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    SystemName = table.Column<string>(type: "character varying", nullable: false),
                    SystemDescription = table.Column<string>(type: "character varying", nullable: false),
                    SystemActive = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // HasKey in BuildTargetModel gives no constraint name, so the two stay in step
                    // only while this name matches the PK_ plus table name default.
                    table.PrimaryKey("PK_KrzSystem", x => x.SystemId);
                });

            // The limits 20 and 30 appear both in the type string and as maxLength. PostgreSQL
            // rejects a longer value with an error instead of shortening it, unless the extra
            // characters are all spaces. A 21-character login therefore fails to save. This table
            // gets no seed rows.
            migrationBuilder.CreateTable(
                name: "KrzUser",
                schema: "GlobalSupport",
                columns: table => new
                {
                    UserId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    UserLogin = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    UserFullName = table.Column<string>(type: "character varying(30)", maxLength: 30, nullable: false),
                    ValidFrom = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    UserActive = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // The constraint name follows the same PK_ plus table name pattern as
                    // KrzSystem.
                    table.PrimaryKey("PK_KrzUser", x => x.UserId);
                });

            // The member names of the anonymous type (SystemId, SystemActionName,
            // ActionDescription) are not the column names. The name: arguments set the real
            // columns, so SQL and the InsertData below use System_id, System_action_name and
            // Action_description. SystemActionId uses IdentityAlwaysColumn, which makes it
            // GENERATED ALWAYS AS IDENTITY, and its sequence options are passed as one annotation
            // string.
            migrationBuilder.CreateTable(
                name: "SystemAction",
                schema: "GlobalSupport",
                columns: table => new
                {
                    SystemActionId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityAlwaysColumn)
                        .Annotation("Npgsql:IdentityOptions", "0, 9223372036854775807, 1, 1, , , False, 1"),
                    SystemId = table.Column<short>(name: "System_id", type: "integer", nullable: false),
                    SystemActionName = table.Column<string>(name: "System_action_name", type: "character varying", nullable: false),
                    ActionDescription = table.Column<string>(name: "Action_description", type: "character varying(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    // Only a primary key is declared, with no foreign key. The database therefore
                    // never checks System_id values against KrzSystem, and deleting a KrzSystem
                    // row leaves matching actions in place.
                    table.PrimaryKey("PK_SystemAction", x => x.SystemActionId);
                });

            // Each value row follows the order of the columns array, not the CreateTable order:
            // SystemId, SystemActive, SystemDescription, SystemName, ValidFrom. The first row
            // therefore reads as id 1, active true, then description, name and timestamp. Names
            // and descriptions repeat across ids (1, 12 and 20 share both), which the table allows
            // because only SystemId is a key. Every ValidFrom is built with DateTimeKind.Utc
            // because Npgsql by default rejects non-UTC DateTime values for timestamp with time
            // zone.
            migrationBuilder.InsertData(
                schema: "GlobalSupport",
                table: "KrzSystem",
                columns: new[] { "SystemId", "SystemActive", "SystemDescription", "SystemName", "ValidFrom" },
                values: new object[,]
                {
                    { (short)1, true, "Publiczne klucze kryptograficzne DKW-AHW", "CertyfikatyPubliczne.KluczePubliczneDKWAHW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)2, false, "Wybrane dokumenty DKW-AHW", "DokumentyDKWAHW.WybraneDokumenty", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)3, false, "Wybrane dokumenty DKW-AHW", "DokumentyDKWAHW.DokumentyDKWAHW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)4, false, "Dokumenty HR.DKW-AHW", "DokumentyDKWAHW.DokumentyHRDKWAHW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)5, false, "Zintegrowany katalog uÅ¼ytkownikÃ³w DKW-AHW", "KatalogUzytkownikowAHW.ZintegrowanyKatalogUDKWAHW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)6, false, "We/Wy rejestr dokumentÃ³w DKW-AHW", "RejestrDokumentowDKWAHW.WeWyDKWAHW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)7, false, "Dokumenty bazowe AHW.Koszalin", "DokumentyDKW_K.DokumentyBazoweK_DKW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)8, false, "Zintegrowany katalog uÅ¼ytkownikÃ³w AHW.Koszalin", "KatalogUzytkownikowAHW.ZintegrowanyKatalogUK_DKW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)9, false, "Rejestr dokumentow AHW.Koszalin", "RejestrDokumentowDKW_K.RejestrDokumentowK_DKW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)10, false, "Aes-key management AHW-DKW", "AESKeyManagement-DKWAHW.AES-Key-management-DKWAHW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)11, false, "Administracja systemami AHW.Poznan", "DokumentyDKW_K.DokumentyBazoweK_DKW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)12, true, "Publiczne klucze kryptograficzne DKW-AHW", "CertyfikatyPubliczne.KluczePubliczneDKWAHW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)13, true, "Dokumenty bazowe AHW.Koszalin", "DokumentyDKW_K.DokumentyBazoweK_DKW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)14, true, "GlobalSecurit", "GlobalSupport", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)15, true, "Zastrzezenie hasel", "HasloraControl", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)16, false, "Zintegrowany katalog uÅ¼ytkownikÃ³w", "KatalogUzytkownikowAHW.ZintegrowanyKatalogU", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)17, false, "Implementacja certyfikatu VCN w systemie AKODES", "AkodesJSConfiguration", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)18, false, "Zintegrowany katalog uÅ¼ytkownikÃ³w AHW.WrocÅ‚aw", "KatalogUzytkownikowAHW.ZintegrowanyKatalogUDKW_W", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)19, true, "Remote Access Session Certificate", "RemoteAccessSessionCertificate", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)20, true, "Publiczne klucze kryptograficzne DKW-AHW", "CertyfikatyPubliczne.KluczePubliczneDKWAHW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)21, false, "We/Wy rejestr dokumentÃ³w AHW.WrocÅ‚aw", "RejestrDokumentowDKWAHW.RejestrDokumentowDKW_W", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)22, false, "Administracja systemem Aeskeymanagement", "AdministracjaSystemem", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)23, true, "Implementacja certyfikatu VCN w systemie AKODES", "AkodesJSConfiguration", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)24, false, "Zintegrowany katalog uÅ¼ytkownikÃ³w AHW.WrocÅ‚aw", "KatalogUzytkownikowAHW.ZintegrowanyKatalogUDKW_W", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)25, false, "Administracja systemami AHW.Poznan", "KatalogUzytkownikowAHW.KatalogU_P_DKW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)26, true, "Aes-key management AHW-DKW", "AESKeyManagement-DKWAHW.AES-Key-management-DKWAHW", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)27, true, "Katalog dysponentow mediow", "GlobalSecurity.KatalogDysponentowSM", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)28, true, "Katalog dysponentow", "GlobalSecurity.KatalogDysponentow", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)29, true, "Obiekty chronione", "GlobalSecurity.Obiekty", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)30, true, "Autoryzacja dostÄ™pÃ³w do obiektÃ³w chronionych", "GlobalSecurity.AutoryzacjaDostepow", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)31, true, "Uprawnienia operatorÃ³w do zarzÄ…dzania raportowaniem", "GlobalSecurity.UprawnieniaZarzadzanieRaportowaniem", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)32, false, "ZarzÄ…dzanie krokami procedur", "ControlCenterProcedures.ProceduraKrokZarzadzanie", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)33, false, "Procedury bezpieczeÅ„stwa", "ControlCenterProcedures.Procedura", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)34, true, "Bledy synchronizacji haseÅ‚", "HasloraControl", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)35, true, "Avatary", "GlobalSecurity.Avatary", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)36, true, "Styl prezentacji", "GlobalSecurity.StylPrezentacji", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)37, false, "Personel ZastrzeÅ¼eÅ„", "HasloraPersonelControl.PersonelZastrzezen", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)38, false, "Dymisje", "HasloraPersonelControl.Dymisje", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)39, true, "Polecenie", "ControlCenterProcedures.PolecenieProcedura", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)40, true, "Remote Access Session Certificate", "RemoteAccessSessionCertificate", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)41, true, "Styl prezentacji", "GlobalSecurity.StylPrezentacji", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)42, false, "LEGACY", "UZU.Uprawnienia", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)43, true, "Katalog uÅ¼ytkownikÃ³w", "Uzytkownicy", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)44, false, "Hasla - przeglÄ…danie haseÅ‚ odtajnianych", "HasloraControl", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)45, true, "Katalog uÅ¼ytkownikÃ³w", "Uzytkownicy", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)46, false, "Uprawnienia handlowca. Personel", "KatalogUzytkownikowAHW.UprawnieniaHandlowca_Personel", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { (short)47, true, "Zbiorczy wykaz zmian uprawnieÅ„", "KatalogUzytkownikowAHW.ZbiorczyWykazZmianUprawnien", new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc) }
                });

            // Rows here also follow the columns array: id, Action_description, System_action_name,
            // System_id. SystemActionId is given explicitly from 1 to 15. System_id runs from 1 to
            // 15 and matches KrzSystem ids by value only. The System_id values are cast to short
            // to match the CLR type declared for that column in CreateTable.
            migrationBuilder.InsertData(
                schema: "GlobalSupport",
                table: "SystemAction",
                columns: new[] { "SystemActionId", "Action_description", "System_action_name", "System_id" },
                values: new object[,]
                {
                    { 1, "Katalog uÅ¼ytkownikÃ³w", "Uzytkownicy", (short)1 },
                    { 2, "Uprawnienia operatorÃ³w do zarzÄ…dzania raportowaniem", "GlobalSecurity.UprawnieniaZarzadzanieRaportowaniem", (short)2 },
                    { 3, "Oceny umoÅ¼liwienia dostÄ™pu pracownikÃ³w firm ochroniarskich uprawnionych do realizacji zadaÅ„ chronionych", "GlobalSecurity.OcenyUmozliwieniaDostepu", (short)3 },
                    { 4, "Uprawnienia operatorÃ³w do zarzÄ…dzania raportowaniem", "GlobalSecurity.UprawnieniaZarzadzanieRaportowaniem", (short)4 },
                    { 5, "Bledy synchronizacji haseÅ‚", "HasloraControl", (short)5 },
                    { 6, "Administracja systemami AHW.Poznan", "DokumentyDKW_K.DokumentyBazoweK_DKW", (short)6 },
                    { 7, "Hasla - przeglÄ…danie haseÅ‚ odtajnianych EN CLAIR", "HasloraControl", (short)7 },
                    { 8, "Zintegrowany katalog uÅ¼ytkownikÃ³w AHW.WrocÅ‚aw", "KatalogUzytkownikowAHW.ZintegrowanyKatalogUDKW_W", (short)8 },
                    { 9, "Aktualizacja listy subskrybentÃ³w", "GlobalSecurity.ModulPowiadomien.ListaSubskrybentowOsRozszA", (short)9 },
                    { 10, "Uprawnienia do edycji", "GlobalSecurity.UzytkownicyUprawnienia", (short)10 },
                    { 11, "Uprawnienia do edycji", "GlobalSecurity.UzytkownicyUprawnienia", (short)11 },
                    { 12, "Bezpieczne zarzÄ…dzanie hasÅ‚ami", "Halslora", (short)12 },
                    { 13, "We/Wy rejestr dokumentÃ³w DKW-AHW", "DokDkw.RjDokDkw", (short)13 },
                    { 14, "Aeskeymanagementdb", "GlobalSecurityMedia\".\"AdministracjaSystememSM", (short)14 },
                    { 15, "Uprawnienia operatorÃ³w oddziaÅ‚Ã³w AHW.Wroclaw", "UzytkownicyUprawnieniaATAHW", (short)15 }
                });

            // No uniqueness is requested, so the index is non-unique and several actions may share
            // one System_id. It only speeds lookups and filters by that column and enforces
            // nothing. Its name follows the IX_ plus table plus column pattern.
            migrationBuilder.CreateIndex(
                name: "IX_SystemAction_System_id",
                schema: "GlobalSupport",
                table: "SystemAction",
                column: "System_id");
        }

        /// <summary>
        /// Reverses Up by dropping the three tables, so the seeded rows need no DeleteData and the
        /// SystemAction index goes with its table. The GlobalSupport schema itself stays in place.
        /// Up declares no foreign keys between these tables, so the drop order carries no
        /// dependency.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the 47 seeded system rows together with the table.
            migrationBuilder.DropTable(
                name: "KrzSystem",
                schema: "GlobalSupport");

            // KrzUser holds only rows added after Up, and dropping the table discards them.
            migrationBuilder.DropTable(
                name: "KrzUser",
                schema: "GlobalSupport");

            // Dropping this table also removes IX_SystemAction_System_id.
            migrationBuilder.DropTable(
                name: "SystemAction",
                schema: "GlobalSupport");
        }

        /// <summary>
        /// Describes the target model using entity and property names passed as strings, so it
        /// holds no reference to entity classes. When the next migration is added, EF Core treats
        /// this as the previous state. Any type, nullability, key, table or seed value that differs
        /// from the context's current model then becomes an operation in that migration.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The entity is identified by the string KrzSystem. Its properties are declared with
            // the generic Property<T>(name) overload, so each CLR type comes from the type
            // argument alone.
            modelBuilder.Entity("KrzSystem", b =>
            {
                // Records that the database fills the key on insert, matching the identity column
                // in Up. HasColumnType keeps the integer column type even though the property is a
                // short.
                b.Property<short>("SystemId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer")
                    .HasAnnotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                // The explicit column name is the same as the property name, so it names the same
                // column the default mapping would.
                b.Property<DateTime>("ValidFrom")
                    .HasColumnName("ValidFrom")
                    .HasColumnType("timestamp with time zone");

                // IsRequired corresponds to nullable: false in Up. No length limit is set in the
                // column type string here. If the type string and the column type in Up ever
                // diverge, the next diff will report a change.
                b.Property<string>("SystemName")
                    .IsRequired()
                    .HasColumnType("character varying");

                // Required and unbounded like SystemName. The NOT NULL column from Up rejects a
                // null description on insert.
                b.Property<string>("SystemDescription")
                    .IsRequired()
                    .HasColumnType("character varying");

                // A non-nullable bool is required by its type, so no IsRequired is needed to match
                // the NOT NULL boolean column of Up.
                b.Property<bool>("SystemActive")
                    .HasColumnType("boolean");

                // SystemId is the only key, which is why repeated names and descriptions in the
                // seed rows are allowed.
                b.HasKey("SystemId");

                // Table and schema must match the CreateTable call in Up. A different name or
                // schema here would show up as a table change in the next migration.
                b.ToTable("KrzSystem", "GlobalSupport");

                // Mirrors the 47 InsertData rows, with values assigned by property name instead of
                // position. EF Core matches these rows by SystemId against the current model's
                // seed data. An added, removed or altered row becomes InsertData, DeleteData or
                // UpdateData in the next migration. For example, changing SystemActive to true for
                // id 7 in the context's seed would produce a single UpdateData on that row.
                b.HasData(
                    new { SystemId = (short)1, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "CertyfikatyPubliczne.KluczePubliczneDKWAHW", SystemDescription = "Publiczne klucze kryptograficzne DKW-AHW", SystemActive = true },
                    new { SystemId = (short)2, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "DokumentyDKWAHW.WybraneDokumenty", SystemDescription = "Wybrane dokumenty DKW-AHW", SystemActive = false },
                    new { SystemId = (short)3, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "DokumentyDKWAHW.DokumentyDKWAHW", SystemDescription = "Wybrane dokumenty DKW-AHW", SystemActive = false },
                    new { SystemId = (short)4, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "DokumentyDKWAHW.DokumentyHRDKWAHW", SystemDescription = "Dokumenty HR.DKW-AHW", SystemActive = false },
                    new { SystemId = (short)5, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "KatalogUzytkownikowAHW.ZintegrowanyKatalogUDKWAHW", SystemDescription = "Zintegrowany katalog uÅ¼ytkownikÃ³w DKW-AHW", SystemActive = false },
                    new { SystemId = (short)6, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "RejestrDokumentowDKWAHW.WeWyDKWAHW", SystemDescription = "We/Wy rejestr dokumentÃ³w DKW-AHW", SystemActive = false },
                    new { SystemId = (short)7, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "DokumentyDKW_K.DokumentyBazoweK_DKW", SystemDescription = "Dokumenty bazowe AHW.Koszalin", SystemActive = false },
                    new { SystemId = (short)8, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "KatalogUzytkownikowAHW.ZintegrowanyKatalogUK_DKW", SystemDescription = "Zintegrowany katalog uÅ¼ytkownikÃ³w AHW.Koszalin", SystemActive = false },
                    new { SystemId = (short)9, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "RejestrDokumentowDKW_K.RejestrDokumentowK_DKW", SystemDescription = "Rejestr dokumentow AHW.Koszalin", SystemActive = false },
                    new { SystemId = (short)10, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "AESKeyManagement-DKWAHW.AES-Key-management-DKWAHW", SystemDescription = "Aes-key management AHW-DKW", SystemActive = false },
                    new { SystemId = (short)11, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "DokumentyDKW_K.DokumentyBazoweK_DKW", SystemDescription = "Administracja systemami AHW.Poznan", SystemActive = false },
                    new { SystemId = (short)12, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "CertyfikatyPubliczne.KluczePubliczneDKWAHW", SystemDescription = "Publiczne klucze kryptograficzne DKW-AHW", SystemActive = true },
                    new { SystemId = (short)13, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "DokumentyDKW_K.DokumentyBazoweK_DKW", SystemDescription = "Dokumenty bazowe AHW.Koszalin", SystemActive = true },
                    new { SystemId = (short)14, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "GlobalSupport", SystemDescription = "GlobalSecurit", SystemActive = true },
                    new { SystemId = (short)15, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "HasloraControl", SystemDescription = "Zastrzezenie hasel", SystemActive = true },
                    new { SystemId = (short)16, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "KatalogUzytkownikowAHW.ZintegrowanyKatalogU", SystemDescription = "Zintegrowany katalog uÅ¼ytkownikÃ³w", SystemActive = false },
                    new { SystemId = (short)17, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "AkodesJSConfiguration", SystemDescription = "Implementacja certyfikatu VCN w systemie AKODES", SystemActive = false },
                    new { SystemId = (short)18, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "KatalogUzytkownikowAHW.ZintegrowanyKatalogUDKW_W", SystemDescription = "Zintegrowany katalog uÅ¼ytkownikÃ³w AHW.WrocÅ‚aw", SystemActive = false },
                    new { SystemId = (short)19, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "RemoteAccessSessionCertificate", SystemDescription = "Remote Access Session Certificate", SystemActive = true },
                    new { SystemId = (short)20, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "CertyfikatyPubliczne.KluczePubliczneDKWAHW", SystemDescription = "Publiczne klucze kryptograficzne DKW-AHW", SystemActive = true },
                    new { SystemId = (short)21, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "RejestrDokumentowDKWAHW.RejestrDokumentowDKW_W", SystemDescription = "We/Wy rejestr dokumentÃ³w AHW.WrocÅ‚aw", SystemActive = false },
                    new { SystemId = (short)22, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "AdministracjaSystemem", SystemDescription = "Administracja systemem Aeskeymanagement", SystemActive = false },
                    new { SystemId = (short)23, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "AkodesJSConfiguration", SystemDescription = "Implementacja certyfikatu VCN w systemie AKODES", SystemActive = true },
                    new { SystemId = (short)24, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "KatalogUzytkownikowAHW.ZintegrowanyKatalogUDKW_W", SystemDescription = "Zintegrowany katalog uÅ¼ytkownikÃ³w AHW.WrocÅ‚aw", SystemActive = false },
                    new { SystemId = (short)25, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "KatalogUzytkownikowAHW.KatalogU_P_DKW", SystemDescription = "Administracja systemami AHW.Poznan", SystemActive = false },
                    new { SystemId = (short)26, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "AESKeyManagement-DKWAHW.AES-Key-management-DKWAHW", SystemDescription = "Aes-key management AHW-DKW", SystemActive = true },
                    new { SystemId = (short)27, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "GlobalSecurity.KatalogDysponentowSM", SystemDescription = "Katalog dysponentow mediow", SystemActive = true },
                    new { SystemId = (short)28, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "GlobalSecurity.KatalogDysponentow", SystemDescription = "Katalog dysponentow", SystemActive = true },
                    new { SystemId = (short)29, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "GlobalSecurity.Obiekty", SystemDescription = "Obiekty chronione", SystemActive = true },
                    new { SystemId = (short)30, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "GlobalSecurity.AutoryzacjaDostepow", SystemDescription = "Autoryzacja dostÄ™pÃ³w do obiektÃ³w chronionych", SystemActive = true },
                    new { SystemId = (short)31, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "GlobalSecurity.UprawnieniaZarzadzanieRaportowaniem", SystemDescription = "Uprawnienia operatorÃ³w do zarzÄ…dzania raportowaniem", SystemActive = true },
                    new { SystemId = (short)32, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "ControlCenterProcedures.ProceduraKrokZarzadzanie", SystemDescription = "ZarzÄ…dzanie krokami procedur", SystemActive = false },
                    new { SystemId = (short)33, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "ControlCenterProcedures.Procedura", SystemDescription = "Procedury bezpieczeÅ„stwa", SystemActive = false },
                    new { SystemId = (short)34, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "HasloraControl", SystemDescription = "Bledy synchronizacji haseÅ‚", SystemActive = true },
                    new { SystemId = (short)35, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "GlobalSecurity.Avatary", SystemDescription = "Avatary", SystemActive = true },
                    new { SystemId = (short)36, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "GlobalSecurity.StylPrezentacji", SystemDescription = "Styl prezentacji", SystemActive = true },
                    new { SystemId = (short)37, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "HasloraPersonelControl.PersonelZastrzezen", SystemDescription = "Personel ZastrzeÅ¼eÅ„", SystemActive = false },
                    new { SystemId = (short)38, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "HasloraPersonelControl.Dymisje", SystemDescription = "Dymisje", SystemActive = false },
                    new { SystemId = (short)39, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "ControlCenterProcedures.PolecenieProcedura", SystemDescription = "Polecenie", SystemActive = true },
                    new { SystemId = (short)40, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "RemoteAccessSessionCertificate", SystemDescription = "Remote Access Session Certificate", SystemActive = true },
                    new { SystemId = (short)41, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "GlobalSecurity.StylPrezentacji", SystemDescription = "Styl prezentacji", SystemActive = true },
                    new { SystemId = (short)42, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "UZU.Uprawnienia", SystemDescription = "LEGACY", SystemActive = false },
                    new { SystemId = (short)43, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "Uzytkownicy", SystemDescription = "Katalog uÅ¼ytkownikÃ³w", SystemActive = true },
                    new { SystemId = (short)44, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "HasloraControl", SystemDescription = "Hasla - przeglÄ…danie haseÅ‚ odtajnianych", SystemActive = false },
                    new { SystemId = (short)45, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "Uzytkownicy", SystemDescription = "Katalog uÅ¼ytkownikÃ³w", SystemActive = true },
                    new { SystemId = (short)46, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "KatalogUzytkownikowAHW.UprawnieniaHandlowca_Personel", SystemDescription = "Uprawnienia handlowca. Personel", SystemActive = false },
                    new { SystemId = (short)47, ValidFrom = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), SystemName = "KatalogUzytkownikowAHW.ZbiorczyWykazZmianUprawnien", SystemDescription = "Zbiorczy wykaz zmian uprawnieÅ„", SystemActive = true });
            });

            // Declares no HasData, which matches Up inserting no KrzUser rows. An empty seed here
            // and in the context yields no data operations.
            modelBuilder.Entity("KrzUser", b =>
            {
                // An int key with IdentityByDefaultColumn, matching the integer identity column Up
                // creates. Unlike SystemId, the CLR type covers the column's full integer range.
                b.Property<int>("UserId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer")
                    .HasAnnotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                // The length 20 lives only in the type string here, not in a HasMaxLength call,
                // while Up gives both the type string and maxLength.
                b.Property<string>("UserLogin")
                    .IsRequired()
                    .HasColumnName("UserLogin")
                    .HasColumnType("character varying(20)");

                // As with UserLogin, the limit of 30 comes from the column type string, and
                // IsRequired matches nullable: false in Up.
                b.Property<string>("UserFullName")
                    .IsRequired()
                    .HasColumnName("UserFullName")
                    .HasColumnType("character varying(30)");

                // No HasColumnName is given, so the default mapping takes the property name and
                // lands on the same ValidFrom column that Up creates.
                b.Property<DateTime>("ValidFrom")
                    .HasColumnType("timestamp with time zone");

                // Maps to the NOT NULL boolean column, so UserActive always holds true or false.
                b.Property<bool>("UserActive")
                    .HasColumnType("boolean");

                // UserId is the only key, so nothing here prevents two users from having the same
                // login.
                b.HasKey("UserId");

                // Places the entity in the same GlobalSupport schema and table that Up creates,
                // keeping the next comparison free of a spurious move.
                b.ToTable("KrzUser", "GlobalSupport");
            });
        }
    }
}
