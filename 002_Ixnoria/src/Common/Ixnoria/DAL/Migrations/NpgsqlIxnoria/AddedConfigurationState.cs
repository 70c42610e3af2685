/*
 * Moves the StanyKonfiguracji table from the "public" schema into "ixnoria", renames two columns
 * of EPU.KodyKlauzul, and creates the new table ixnoria.Tokeny. Down undoes these steps in
 * reverse, and BuildTargetModel records the whole entity model as it stands once this migration
 * has been applied. Entity Framework Core compares that recorded model with the current model to
 * work out the next migration, so it has to keep matching what Up leaves in the database. Within
 * each method the steps run in the order written, so schema creation has to come before any step
 * that targets the schema.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// Binds this migration to NpgsqlIxnoriaContext. The identifier in the Migration attribute
    /// orders it among the other migrations and is the key recorded in the migrations history table
    /// once applied.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20211216132249_AddedConfigurationState")]
    public class AddedConfigurationState : Migration
    {
        /// <summary>
        /// Runs when the database moves forward past this migration. It ensures the schema, moves
        /// the table, renames the columns and then creates Tokeny, with each step depending only on
        /// the ones before it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This must run before the RenameTable and CreateTable calls below, because both
            // target "ixnoria". EnsureSchema is idempotent, so it is harmless if the schema
            // already exists.
            migrationBuilder.EnsureSchema(
                name: "ixnoria");

            // The table keeps its name and only changes schema, from "public" to "ixnoria". Its
            // rows, keys and indexes move with it, so no data copy is needed.
            migrationBuilder.RenameTable(
                name: "StanyKonfiguracji",
                schema: "public",
                newName: "StanyKonfiguracji",
                newSchema: "ixnoria");

            // A rename keeps the stored values, so existing codes stay in place under the new
            // column name Kod. The Configuration entity in the target model maps its SzyfrKlauzuli
            // property to this Kod column.
            migrationBuilder.RenameColumn(
                name: "SzyfrKlauzuli",
                table: "KodyKlauzul",
                newName: "Kod",
                schema: "EPU");

            // Works the same way as the rename above. Existing descriptions are kept under Opis,
            // which the Configuration entity's OpisKlauzuli property maps to in the target model.
            migrationBuilder.RenameColumn(
                name: "OpisKlauzuli",
                table: "KodyKlauzul",
                newName: "Opis",
                schema: "EPU");

            // Creates a new table, so the non-nullable counter and date columns need no default
            // for existing rows. The table is created directly in "ixnoria", which the
            // EnsureSchema above guarantees exists.
            migrationBuilder.CreateTable(
                name: "Tokeny",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Postawienie_Licznik = table.Column<int>(nullable: false),
                    WyczyszczenieBazyNotyfikacji_Licznik = table.Column<int>(nullable: false),
                    WyczyszczenieBazyNotyfikacji_Przypomnienie = table.Column<DateTime>(nullable: false)
                },
                schema: "ixnoria",
                constraints: table =>
                {
                    // The key is on the identity column Id. With IdentityByDefaultColumn,
                    // PostgreSQL generates Id when an insert leaves it out, but an insert may
                    // still supply an explicit value. No indexes besides the key are created.
                    table.PrimaryKey("PK_Tokeny", x => x.Id);
                });
        }

        /// <summary>
        /// Reverses Up in the opposite order: the table Up created last is dropped first, then the
        /// move and the renames are undone. Down leaves the database in the state the previous
        /// migration expects.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping Tokeny deletes every row in it, so running Up again afterwards produces an
            // empty table.
            migrationBuilder.DropTable(
                name: "Tokeny",
                schema: "ixnoria");

            // "public" normally exists in PostgreSQL, but it is ensured here so the move back
            // cannot fail on a database where it was removed. The "ixnoria" schema itself is left
            // in place.
            migrationBuilder.EnsureSchema(
                name: "public");

            // Moves the table back with its rows intact, mirroring the RenameTable in Up with the
            // schemas swapped.
            migrationBuilder.RenameTable(
                name: "StanyKonfiguracji",
                schema: "ixnoria",
                newName: "StanyKonfiguracji",
                newSchema: "public");

            // Restores the previous column name while keeping the stored codes.
            migrationBuilder.RenameColumn(
                name: "Kod",
                table: "KodyKlauzul",
                newName: "SzyfrKlauzuli",
                schema: "EPU");

            // Restores the previous description column name while keeping its values.
            migrationBuilder.RenameColumn(
                name: "Opis",
                table: "KodyKlauzul",
                newName: "OpisKlauzuli",
                schema: "EPU");
        }

        /// <summary>
        /// Never executes SQL. It only describes the full model after this migration, which the
        /// tooling uses as the baseline for comparisons. Entity types are referred to by their full
        /// name as strings, so this block does not depend on the current shape of the model
        /// classes.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets identity-by-default as the model-wide value generation for key columns.
            // MaxIdentifierLength 63 matches PostgreSQL's limit on identifier length, so generated
            // constraint and index names are kept within it.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // This entity maps to KodyKlauzul in the "ixnoria" schema, while the Configuration
            // entity further down maps to KodyKlauzul in "EPU". Because the schemas differ, these
            // are two separate tables. Kod is required with a maximum length of 20, which gives a
            // non-null character varying(20) column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("UsuniecieNotyfikacji");

                    b.Property<int>("Kolejnosc");

                    b.Property<string>("Kod")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.ToTable("KodyKlauzul", "ixnoria");
                });

            // The entities from here through ValueUpdate live in the "history" schema. Their
            // properties have English names but are mapped to differently named columns through
            // HasColumnName. For example, Name is stored in the column Nazwa as character
            // varying(30).
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Nazwa")
                        .HasColumnType("character varying(30)");

                    b.Property<byte>("NetCode")
                        .HasColumnName("NetCode");

                    b.HasKey("Id");

                    b.ToTable("DataType", "history");
                });

            // ExtColumn refers to both DataType and ExtTable, and each of those foreign key
            // columns is indexed. The relationships themselves are configured further down, after
            // all entities have been declared.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("IdDataType")
                        .HasColumnName("IdTypuDanych");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("IdTabeli");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("NazwaKolumny")
                        .HasColumnType("character varying(128)");

                    b.HasKey("Id");

                    b.HasIndex("IdDataType");

                    b.HasIndex("ExtTableId");

                    b.ToTable("ExtColumn", "history");
                });

            // ExtDbVersion holds a single integer Version, stored as Wersja. RecordInsert and
            // RecordUpdate point to it through ExtDbVersionId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Version")
                        .HasColumnName("Wersja");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersion", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Nazwa")
                        .HasColumnType("character varying(64)");

                    b.Property<byte>("NetCode");

                    b.HasKey("Id");

                    b.ToTable("ExtTable", "history");
                });

            // UserId and UserKindId are nullable ints, so a row can be recorded without any user.
            // KeyName is required, and Values is stored as unbounded text. Unlike the other
            // properties here, UserKindId has no HasColumnName, so its column keeps the property
            // name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Timestamp")
                        .HasColumnName("Data");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("IdWersjiBazy");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("IdTabeli");

                    b.Property<int?>("UserId")
                        .HasColumnName("IdUzytkownika");

                    b.Property<bool>("IsDeleted")
                        .HasColumnName("Usuniety");

                    b.Property<int>("RecordId")
                        .HasColumnName("IdRekordu");

                    b.Property<int?>("UserKindId");

                    b.Property<string>("Values")
                        .HasColumnName("Wartosci")
                        .HasColumnType("text");

                    b.Property<string>("KeyName")
                        .IsRequired()
                        .HasColumnName("Klucz");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("RecordInsert", "history");
                });

            // In this entity ExtTableId is stored as IdTabeliRekordu, whereas RecordInsert stores
            // the same property as IdTabeli. Any SQL written by hand has to use the column name of
            // the table it targets.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("IdDataType")
                        .HasColumnName("IdTypuDanych");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnName("Data");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("IdWersjiBazy");

                    b.Property<int?>("UserId")
                        .HasColumnName("IdUzytkownika");

                    b.Property<int>("RecordId")
                        .HasColumnName("IdRekordu");

                    b.Property<int?>("UserKindId")
                        .HasColumnName("RodzajUzytkownika");

                    b.Property<string>("Changes")
                        .HasColumnName("Zmiany")
                        .HasColumnType("text");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("IdTabeliRekordu");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("RecordUpdate", "history");
                });

            // ValueOf is stored as IdKolumny and RecordUpdateId as IdAktualizacji. Both are
            // indexed, and NewValue and OldValue are nullable strings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ValueOf")
                        .HasColumnName("IdKolumny");

                    b.Property<string>("NewValue")
                        .HasColumnName("NowaWartosc");

                    b.Property<string>("OldValue")
                        .HasColumnName("StaraWartosc");

                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("IdAktualizacji");

                    b.HasKey("Id");

                    b.HasIndex("ValueOf");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdate", "history");
                });

            // This entity maps to the Tokeny table that Up creates. The property names have no
            // underscores, but the columns do, through HasColumnName: for example,
            // PostawienieLicznik is stored as Postawienie_Licznik. That matches the column list in
            // CreateTable exactly.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("WyczyszczenieBazyNotyfikacjiPrzypomnienie")
                        .HasColumnName("WyczyszczenieBazyNotyfikacji_Przypomnienie");

                    b.Property<int>("PostawienieLicznik")
                        .HasColumnName("Postawienie_Licznik");

                    b.Property<int>("WyczyszczenieBazyNotyfikacjiLicznik")
                        .HasColumnName("WyczyszczenieBazyNotyfikacji_Licznik");

                    b.HasKey("Id");

                    b.ToTable("Tokeny", "ixnoria");
                });

            // Token is mapped to StanyKonfiguracji in "ixnoria", which matches the table move in
            // Up.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Blokada and Postawienie are strings without IsRequired, so their columns
                    // allow null.
                    b.Property<string>("Blokada");

                    b.Property<string>("Postawienie");

                    b.HasKey("Id");

                    b.ToTable("StanyKonfiguracji", "ixnoria");
                });

            // The property names are still SzyfrKlauzuli and OpisKlauzuli, while HasColumnName
            // points them at the renamed columns Kod and Opis. Code that uses these properties
            // needs no change after the rename.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("OpisKlauzuli")
                        .IsRequired()
                        .HasColumnName("Opis");

                    b.Property<string>("SzyfrKlauzuli")
                        .IsRequired()
                        .HasColumnName("Kod");

                    b.HasKey("Id");

                    b.ToTable("KodyKlauzul", "EPU");
                });

            // The entities from here on live in the "SmartSMS" schema. Their foreign key columns
            // are indexed, and the relationships are declared at the end of the method.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("ZmianaStanu");

                    b.Property<int>("IdNumeruTelefonu");

                    b.Property<int>("IdOkresu");

                    b.Property<int>("Status")
                        .HasMaxLength(20);

                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("IdNumeruTelefonu");

                    b.HasIndex("IdOkresu");

                    b.ToTable("HistoriaWiadomosci", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("CzyTenSam");

                    b.Property<int>("IdWiadomosci");

                    // Numer is required and at most 20 characters long, so an insert with a null
                    // or longer value is rejected by the database.
                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("IdWiadomosci");

                    b.ToTable("RaportyTelefonow", "SmartSMS");
                });

            // The key is the date itself, and no value is generated for it, so the caller must
            // supply it. Because the column type is date, the time of day is not stored, which
            // leaves one row per calendar day.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Data")
                        .HasColumnType("date");

                    b.Property<DateTime>("DataObsluzenia");

                    b.Property<bool>("CzyWszystkieOperacjeWykonane");

                    b.HasKey("Data");

                    b.ToTable("ObsluzoneDni", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("DataPoczatkowa");

                    b.Property<DateTime>("DataSuspendowaniaDzialan");

                    b.Property<DateTime?>("DataWstrzymaniaRozmow");

                    // A numeric column with no precision or scale is unconstrained in PostgreSQL,
                    // so amounts are stored without rounding to a fixed scale.
                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric");

                    b.Property<int>("IdSprawy");

                    b.Property<int>("LiczbaDni");

                    b.HasKey("Id");

                    b.HasIndex("IdSprawy");

                    b.ToTable("OkresyMonitorowania", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Od");

                    b.Property<DateTime>("Do");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric");

                    b.Property<int>("IdSprawy");

                    b.HasKey("Id");

                    b.HasIndex("IdSprawy");

                    b.ToTable("OkresyPozaMonitorowaniem", "SmartSMS");
                });

            // Rata maps to the table Raty2. DataSplaty is nullable, while the other dates are
            // required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // With ValueGeneratedOnAdd and a default value of 0, Entity Framework leaves
                    // this column out of the insert when the property holds its CLR default 0, and
                    // the database default fills it in. A row inserted with Wyplata equal to 0
                    // therefore stores 0 by either route.
                    b.Property<int>("Wyplata")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataWymagalnosci");

                    b.Property<DateTime>("Wygasniecie");

                    b.Property<DateTime>("DataUtworzenia");

                    b.Property<DateTime?>("DataSplaty");

                    b.Property<int>("IdSprawy");

                    // Zrodlo follows the same rule as Wyplata: a value of 0 is left to the
                    // database default, which is also 0, and any other value is inserted as given.
                    b.Property<int>("Zrodlo")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Sprawa");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric");

                    b.HasKey("Id");

                    b.HasIndex("IdSprawy");

                    b.ToTable("Raty2", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IdKodKlauzuli");

                    b.Property<int>("IdWierzyciela");

                    b.Property<int>("LiczbaRat");

                    b.Property<int>("Wysylka");

                    b.Property<int>("IdTypSprawy")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawy", "SmartSMS");
                });

            // Nazwisko is required and limited to 100 characters. Imie, which is limited to 10,
            // and NumerTelefonu, which is limited to 11, are optional.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IdOsobuFizyczna");

                    b.Property<int>("IdSprawy");

                    b.Property<string>("Imie")
                        .HasMaxLength(10);

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("NumerTelefonu")
                        .HasMaxLength(11);

                    b.Property<int>("Wyplata");

                    b.HasKey("Id");

                    b.HasIndex("IdSprawy");

                    b.ToTable("Uczestnicy", "SmartSMS");
                });

            // Relationships are declared in a second pass over the entities, so that every entity
            // referred to by name has already been defined above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // Each HasOne/WithMany pair names the navigation on both sides. Here
                    // DataType.Columns and ExtTable.Columns are the collections that hold the
                    // referring ExtColumn rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("Columns")
                        .HasForeignKey("IdDataType");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("Columns")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // RecordInsert links to ExtDbVersion and ExtTable through the indexed
                    // ExtDbVersionId and ExtTableId columns.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // The collection on ExtDbVersion is named Updates, while the one on ExtTable
                    // is named RecordUpdates.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("Updates")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // WithMany() with no name means NumerTelefonu has no collection navigation
                    // back to these rows. Under Cascade, deleting a phone number also deletes its
                    // HistoriaWiadomosci rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("IdNumeruTelefonu")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The IdOkresu column refers to Rata, and this relationship fills the
                    // Rata.HistoriaWyslanychWiadomosci collection. No delete behaviour is set
                    // here.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWyslanychWiadomosci")
                        .HasForeignKey("IdOkresu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // The IdWiadomosci column refers to Uczestnik.Id, so deleting a Uczestnik
                    // cascades to its NumerTelefonu rows and from there to their
                    // HistoriaWiadomosci rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("IdWiadomosci")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // OkresMonitorowania links to Rata through its IdSprawy column, and these rows appear
            // in Rata.OkresyMonitorowania.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("IdSprawy");
                });

            // In this relationship the navigation on OkresPozaMonitorowaniem is named
            // OkresyPozaMonitorowaniem, and the collection on Rata is named NieMonitorowania.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "OkresyPozaMonitorowaniem")
                        .WithMany("NieMonitorowania")
                        .HasForeignKey("IdSprawy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // The IdSprawy column of Rata refers to Uczestnik.Id, not to Sprawa. Deleting
                    // a Uczestnik cascades to every Rata whose IdSprawy equals that Uczestnik's
                    // Id.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("IdSprawy")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // This is the top of the cascade chain in the model. Deleting Sprawa 5 deletes
                    // each Uczestnik with IdSprawy 5. That in turn deletes the Rata rows and
                    // NumerTelefonu rows that point at those Uczestnik Ids, and then the
                    // HistoriaWiadomosci rows of those phone numbers.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("IdSprawy")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
