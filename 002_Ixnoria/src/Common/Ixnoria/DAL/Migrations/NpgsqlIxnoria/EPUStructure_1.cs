/*
 * Relaxes two 20-character text columns of Epu_KodyKlauzul, KodKlauzuli and
 * KodIdentyfikujacyUzytkownika, from NOT NULL to nullable, and Down puts the NOT NULL constraint
 * back. Entity Framework Core runs this against PostgreSQL through the Npgsql provider.
 * BuildTargetModel never touches the database. Instead, EF Core keeps the model it builds as the
 * picture of the whole schema right after this migration, and compares the live entity model with
 * that picture when the next migration is scaffolded. In that picture the two altered columns
 * carry a length limit but no IsRequired, which matches the state Up leaves behind.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// Binds the migration to NpgsqlIxnoriaContext, so EF Core tooling and Database.Migrate apply
    /// it only for that context and its PostgreSQL connection, not for any other context in the
    /// assembly.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220624125035_EPUStructure_1")]
    public class EPUStructure_1 : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. In each AlterColumn the old and new maximum length
        /// are both 20, so the columns keep their 20-character limit and only their nullability
        /// changes.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // After this step, an insert or update that leaves KodKlauzuli null succeeds instead
            // of being rejected by the NOT NULL check.
            migrationBuilder.AlterColumn<string>(
                 name: "KodKlauzuli",
                table: "Epu_KodyKlauzul",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 20,
                oldNullable: false);

            // Same change for the user-identifying code column. The two statements do not depend
            // on each other. EF runs a migration in one transaction by default and PostgreSQL DDL
            // is transactional, so a failure here also undoes the first change.
            migrationBuilder.AlterColumn<string>(
                name: "KodIdentyfikujacyUzytkownika",
                table: "Epu_KodyKlauzul",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 20,
                oldNullable: false);
        }

        /// <summary>
        /// Runs when the database is rolled back to a migration before this one. It restores NOT
        /// NULL on both columns and keeps the same 20-character limit.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // PostgreSQL checks existing rows when NOT NULL is set. If any row written after Up
            // holds null in KodKlauzuli, this statement fails and the rollback stops, so such rows
            // must be filled in or removed first.
            migrationBuilder.AlterColumn<string>(
                 name: "KodKlauzuli",
                table: "Epu_KodyKlauzul",
                maxLength: 20,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 20,
                oldNullable: true);

            // Same rule for KodIdentyfikujacyUzytkownika: a single null value makes this fail, and
            // the surrounding migration transaction then also undoes the KodKlauzuli change above.
            migrationBuilder.AlterColumn<string>(
                name: "KodIdentyfikujacyUzytkownika",
                table: "Epu_KodyKlauzul",
                maxLength: 20,
                nullable: false,
                oldClrType: typeof(string),
                oldMaxLength: 20,
                oldNullable: true);
        }
        /// <summary>
        /// Builds the model snapshot attached to this migration. Entity types are named here as
        /// strings, so the snapshot does not depend on the current CLR classes. Editing it changes
        /// no table, but it changes what the next scaffolded migration is compared against.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn makes keys marked ValueGeneratedOnAdd map to PostgreSQL serial columns
            // backed by a sequence, with smallserial for the short keys. PostgreSQL limits
            // identifiers to 63 characters, so EF shortens longer generated key and index names to
            // fit.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "PRODUCT_VERSION")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Epu_Adnotacje: ID_Adnotacja is the serial key. The DateTime, int and decimal columns
            // are value types and therefore NOT NULL, and the three string columns are marked
            // required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("ID_Adnotacja")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataOstatniejModyfikacji");

                    b.Property<DateTime>("DataUtworzenia");

                    b.Property<DateTime>("DataUsunieta");

                    b.Property<int>("ID_UczestnikaSprawy");

                    b.Property<string>("KodIdentUzytkownika")
                        .IsRequired();

                    // No column type is given, so the decimal maps to PostgreSQL numeric with no
                    // fixed precision or scale.
                    b.Property<decimal>("KosztowePoniesione");

                    b.Property<string>("OpisAdnotacji")
                        .IsRequired();

                    b.Property<int>("Status");

                    b.Property<int>("Typ");

                    b.Property<int>("TypKosztu");

                    b.Property<string>("UzytkownikLogin")
                        .IsRequired();

                    b.Property<int>("ZmodyfikowalKod");

                    b.HasKey("ID_Adnotacja");

                    // These two indexes support lookups by participant and by user code; neither
                    // column is tied to another table by a foreign key here.
                    b.HasIndex("ID_UczestnikaSprawy");

                    b.HasIndex("KodIdentUzytkownika");

                    // A null schema leaves the table in the connection's default schema; every
                    // entity in this snapshot does the same.
                    b.ToTable("Epu_Adnotacje", (string)null);
                });

            // Epu_KodyKlauzul is the table that Up and Down alter.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("ID_Klauzula")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataOstatniejModyfikacji");

                    b.Property<int>("ID_UczestnikaSprawy");

                    b.Property<bool>("JestAktywny");

                    // This property has no IsRequired, so it is nullable, matching what Up leaves
                    // in the database. HasMaxLength(20) gives character varying(20). If the entity
                    // class is later marked required again, the next scaffolded migration will
                    // hold the reverse AlterColumn.
                    b.Property<string>("KodIdentyfikujacyUzytkownika")
                        .HasMaxLength(20);

                    b.Property<string>("Pole06")
                        .HasMaxLength(20);

                    // Same state for KodKlauzuli: nullable, at most 20 characters.
                    b.Property<string>("KodKlauzuli")
                        .HasMaxLength(20);

                    b.Property<string>("Pole08")
                        .HasMaxLength(20);

                    b.Property<bool>("Pole09");

                    b.Property<bool>("Pole10");

                    // Pole11 and Pole18 have neither a length limit nor IsRequired, so they map to
                    // unlimited, nullable text.
                    b.Property<string>("Pole11");

                    b.Property<bool>("Pole12");

                    b.Property<bool>("Pole13");

                    b.Property<bool>("Pole14");

                    // A long maps to PostgreSQL bigint.
                    b.Property<long>("Pole15");

                    // Unlike the two code columns above, the login must always be present.
                    b.Property<string>("UzytkownikLogin")
                        .IsRequired();

                    b.Property<int>("ZmodyfikowalKod");

                    b.Property<string>("Pole18");

                    b.HasKey("ID_Klauzula");

                    b.HasIndex("ID_UczestnikaSprawy");

                    b.ToTable("Epu_KodyKlauzul", (string)null);
                });

            // Epu_SprawyBlokowane: DateTime? properties become nullable timestamp columns, while
            // plain DateTime ones such as DataDodaniaDoListyKRZ and Pole06 must always hold a
            // value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("ID_SprawaBlokowana")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataDodaniaDoListyKRZ");

                    b.Property<DateTime?>("DataKRZ");

                    b.Property<DateTime?>("DataOstatniejModyfikacji");

                    b.Property<DateTime?>("DataUsunietejSprawy");

                    b.Property<DateTime>("Pole06");

                    b.Property<DateTime?>("Pole07");

                    b.Property<DateTime?>("Pole08");

                    b.Property<int>("ID_UczestnikaSprawy");

                    // Here the user code column is both required and limited to 20 characters,
                    // unlike the nullable code columns of Epu_KodyKlauzul.
                    b.Property<string>("KodIdentUzytkownika")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("Pole11");

                    b.Property<string>("TypBlokady")
                        .IsRequired();

                    b.Property<string>("Pole13")
                        .IsRequired();

                    b.Property<int>("Pole14");

                    b.Property<int>("Pole15");

                    b.Property<string>("UzytkownikLogin")
                        .IsRequired();

                    b.Property<long>("ZrodloNaliczenia");

                    b.HasKey("ID_SprawaBlokowana");

                    b.HasIndex("ID_UczestnikaSprawy");

                    // ZrodloNaliczenia is a bigint with its own non-unique index, so many rows may
                    // share one value.
                    b.HasIndex("ZrodloNaliczenia");

                    b.ToTable("Epu_SprawyBlokowane", (string)null);
                });

            // Epu_Wierzyciele: apart from the three character columns, every column is a value
            // type and NOT NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("ID_Wierzyciel")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataKRZ");

                    b.Property<int>("DbVersion");

                    b.Property<int>("Nazwa");

                    // IsFixedLength with a length maps to character(10). PostgreSQL pads shorter
                    // values with trailing spaces, so "AB" is stored as "AB" followed by eight
                    // spaces.
                    b.Property<string>("ZnacznikKRZ")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    // Same fixed-length handling, with width 11.
                    b.Property<string>("ZnacznikUstalenia")
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    // Without IsFixedLength this stays a variable-length column of at most 14
                    // characters, and it is nullable.
                    b.Property<string>("NazwaYLade")
                        .HasMaxLength(14);

                    b.HasKey("ID_Wierzyciel");

                    // The unique index allows no two rows with the same DbVersion; inserting a
                    // duplicate fails with a unique violation.
                    b.HasIndex("DbVersion")
                        .IsUnique();

                    b.ToTable("Epu_Wierzyciele", (string)null);
                });

            // Records_DataTypes: the short key becomes a smallserial, so generated ids stay within
            // 1 to 32767.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("ID_Type")
                        .ValueGeneratedOnAdd();

                    // The explicit type character varying(32) caps the value at 32 characters, as
                    // HasMaxLength(32) would.
                    b.Property<string>("Emoji")
                        .IsRequired()
                        .HasColumnName("Emoji")
                        .HasColumnType("character varying(32)");

                    // PostgreSQL has no one-byte integer, so Npgsql stores this byte in a smallint
                    // column.
                    b.Property<byte>("Result")
                        .HasColumnName("Result");

                    b.HasKey("ID_Type");

                    b.ToTable("Records_DataTypes", (string)null);
                });

            // Records_ExtColumns: the indexes on ID_DataType and ID_Table back the two foreign
            // keys configured in the relationship section below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("ID_Column")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ID_DataType")
                        .HasColumnName("ID_DataType");

                    b.Property<short>("ID_Table")
                        .HasColumnName("ID_Table");

                    // The explicit text type means no length limit, and IsRequired makes the
                    // column NOT NULL.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("text");

                    b.HasKey("ID_Column");

                    b.HasIndex("ID_DataType");

                    b.HasIndex("ID_Table");

                    b.ToTable("Records_ExtColumns", (string)null);
                });

            // Records_ExtDbVersions is the principal for the DbVersion foreign keys of
            // Records_Inserts and Records_Updates.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("ID_DbVersion")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Version")
                        .HasColumnName("Version");

                    b.HasKey("ID_DbVersion");

                    b.ToTable("Records_ExtDbVersions", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("ID_Table")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("text");

                    // This byte column maps to smallint, and no relationship in this snapshot uses
                    // it.
                    b.Property<byte>("DbVersion");

                    b.HasKey("ID_Table");

                    b.ToTable("Records_ExtTables", (string)null);
                });

            // Records_Inserts: OriginID and Pole08 are nullable ints. DbVersion and ExtTable are
            // the short foreign keys declared in the relationship section.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("ID_Insert")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("CreatedAt");

                    b.Property<short>("DbVersion")
                        .HasColumnName("DbVersion");

                    b.Property<short>("ExtTable")
                        .HasColumnName("ExtTable");

                    b.Property<int?>("OriginID")
                        .HasColumnName("OriginID");

                    b.Property<bool>("Pole06")
                        .HasColumnName("Pole06");

                    b.Property<int>("RecordID")
                        .HasColumnName("RecordID");

                    b.Property<int?>("Pole08");

                    // The explicit text type with no IsRequired allows a null login, while Pole10
                    // below must always be set.
                    b.Property<string>("UzytkownikLogin")
                        .HasColumnName("UzytkownikLogin")
                        .HasColumnType("text");

                    b.Property<string>("Pole10")
                        .IsRequired()
                        .HasColumnName("Pole10");

                    b.HasKey("ID_Insert");

                    // Both indexes match the two foreign keys of this entity, so joins to
                    // Records_ExtDbVersions and Records_ExtTables can use them.
                    b.HasIndex("DbVersion");

                    b.HasIndex("ExtTable");

                    b.ToTable("Records_Inserts", (string)null);
                });

            // Records_Updates has the same foreign keys as Records_Inserts. It also stores
            // ID_Insert as a plain int, and no relationship for it is declared in this snapshot.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("ID_Update")
                        .ValueGeneratedOnAdd();

                    // This byte is kept as smallint, while ExtColumn.ID_DataType is a short tied
                    // to DataType by a foreign key.
                    b.Property<byte>("ID_DataType")
                        .HasColumnName("ID_DataType");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("CreatedAt");

                    b.Property<short>("DbVersion")
                        .HasColumnName("DbVersion");

                    b.Property<int?>("OriginID")
                        .HasColumnName("OriginID");

                    b.Property<int>("ID_Insert")
                        .HasColumnName("ID_Insert");

                    b.Property<int?>("SprawaID")
                        .HasColumnName("SprawaID");

                    b.Property<string>("UzytkownikLogin")
                        .HasColumnName("UzytkownikLogin")
                        .HasColumnType("text");

                    b.Property<short>("ExtTable")
                        .HasColumnName("ExtTable");

                    b.HasKey("ID_Update");

                    b.HasIndex("DbVersion");

                    b.HasIndex("ExtTable");

                    b.ToTable("Records_Updates", (string)null);
                });

            // Records_Values: each row belongs to one column and one update. NewValue and
            // OriginValue are both nullable text, so either side of a change can be empty.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("ID_Value")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ID_Column")
                        .HasColumnName("ID_Column");

                    b.Property<string>("NewValue")
                        .HasColumnName("NewValue");

                    b.Property<string>("OriginValue")
                        .HasColumnName("OriginValue");

                    b.Property<int>("ID_Update")
                        .HasColumnName("ID_Update");

                    b.HasKey("ID_Value");

                    b.HasIndex("ID_Column");

                    b.HasIndex("ID_Update");

                    b.ToTable("Records_Values", (string)null);
                });

            // Launcher_ConfigurationState: three NOT NULL value columns under a serial key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("ID_ConfigurationState")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("CreatedAt");

                    b.Property<int>("Latest")
                        .HasColumnName("Latest");

                    b.Property<int>("UserVersion")
                        .HasColumnName("UserVersion");

                    b.HasKey("ID_ConfigurationState");

                    b.ToTable("Launcher_ConfigurationState", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("ID_Icon")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name");

                    // A byte[] maps to PostgreSQL bytea, and IsRequired forbids null while still
                    // allowing an empty array.
                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnName("Data");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnName("CreatedAt");

                    b.HasKey("ID_Icon");

                    b.ToTable("Launcher_Icons", (string)null);
                });

            // Launcher_Tokens: Label and Number are both nullable, unlimited text.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("ID_Token")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Label");

                    b.Property<string>("Number");

                    b.HasKey("ID_Token");

                    b.ToTable("Launcher_Tokens", (string)null);
                });

            // Shared_Configuration: both columns are required text. No unique index exists on
            // ExtKeyIdent, so the schema does not stop two rows with the same key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("ID_Configuration")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ExtKeyIdent")
                        .IsRequired()
                        .HasColumnName("ExtKeyIdent");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("Value");

                    b.HasKey("ID_Configuration");

                    b.ToTable("Shared_Configuration", (string)null);
                });

            // Shared_HistoriaWiadomosci: ID_Telefon and ID_Rata are NOT NULL ints, indexed and
            // tied by the foreign keys below to a phone number and to a Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("ID_HistoriaWiadomosci")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataWyslania");

                    b.Property<int>("ID_Telefon");

                    b.Property<int>("ID_Rata");

                    b.Property<int>("TyoWysl")
                        .HasMaxLength(20);

                    b.Property<string>("NrWyslanejTozsamosci")
                        .IsRequired();

                    b.HasKey("ID_HistoriaWiadomosci");

                    b.HasIndex("ID_Telefon");

                    b.HasIndex("ID_Rata");

                    b.ToTable("Shared_HistoriaWiadomosci", (string)null);
                });

            // The key is spelled Id_Telefon here but ID_Telefon in the message history. EF quotes
            // PostgreSQL identifiers, so they are case-sensitive and must be used exactly as
            // written.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id_Telefon")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("PrawidlowyNr");

                    b.Property<int>("UczestnikID");

                    b.Property<string>("NrTelefonu")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id_Telefon");

                    b.HasIndex("UczestnikID");

                    b.ToTable("Shared_SmartSMS_NumeryTelefonow", (string)null);
                });

            // Shared_SmartSMS_ObsluzoneDni is keyed by the timestamp Data itself, with no value
            // generation. The caller supplies the key, each timestamp can appear once, and no
            // time-zone offset is stored.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Data")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Pole02");

                    b.Property<bool>("Pole03");

                    b.HasKey("Data");

                    b.ToTable("Shared_SmartSMS_ObsluzoneDni", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("ID_Okres")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("WaznyDo");

                    b.Property<DateTime>("WaznyOd");

                    b.Property<DateTime?>("Pole04");

                    // The money column type fixes the scale at two decimal places; Npgsql reads it
                    // back as decimal.
                    b.Property<decimal>("Pole05")
                        .HasColumnType("money");

                    b.Property<int>("ID_Rata");

                    b.Property<int>("Dlugosc");

                    b.HasKey("ID_Okres");

                    b.HasIndex("ID_Rata");

                    b.ToTable("Shared_SmartSms_OkresyMonitorowania", (string)null);
                });

            // Shared_SmartSMS_OkresyPozaMonitorowaniem: DataStart and DataKoniec are both
            // required, and Pole04 is stored as money.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("ID_OkresBezWyslki")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataKoniec");

                    b.Property<DateTime>("DataStart");

                    b.Property<decimal>("Pole04")
                        .HasColumnType("money");

                    b.Property<int>("ID_Rata");

                    b.HasKey("ID_OkresBezWyslki");

                    b.HasIndex("ID_Rata");

                    b.ToTable("Shared_SmartSMS_OkresyPozaMonitorowaniem", (string)null);
                });

            // Shared_SmartSMS_Raty is the principal for message history and for both kinds of
            // period, and it depends on Uczestnik.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("ID_Rata")
                        .ValueGeneratedOnAdd();

                    // HasDefaultValue(0) puts a database default of 0 on the column. When an
                    // entity carries the CLR default 0, EF leaves the column out of the INSERT and
                    // the database default fills it, which gives the same 0.
                    b.Property<int>("Kwota")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("TerminPlatnosci");

                    b.Property<DateTime>("Pole04");

                    b.Property<DateTime>("Pole05");

                    b.Property<DateTime?>("Pole06");

                    b.Property<int>("UczestnikID");

                    // Same default handling as Kwota: a value of 0 is left to the database
                    // default.
                    b.Property<int>("Wierzyciel")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    // No IsRequired and no length limit, so the account number may be null.
                    b.Property<string>("NrRachunkuBankowego");

                    b.Property<decimal>("Pole10")
                        .HasColumnType("money");

                    b.HasKey("ID_Rata");

                    b.HasIndex("UczestnikID");

                    b.ToTable("Shared_SmartSMS_Raty", (string)null);
                });

            // Shared_SmartSMS_Sprawy: all six columns are NOT NULL ints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("ID_Sprawa")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("RodzajDlugu");

                    b.Property<int>("Pole03");

                    b.Property<int>("Pole04");

                    b.Property<int>("Pole05");

                    b.Property<int>("Pole06")
                        .HasMaxLength(5);

                    b.HasKey("ID_Sprawa");

                    b.ToTable("Shared_SmartSMS_Sprawy", (string)null);
                });

            // Shared_SmartSMS_Uczestnicy: SprawaID is indexed and tied to Sprawa below. The only
            // required string is TozsamoscUczestnika, capped at 100 characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("ID_Uczestnik")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Pole02");

                    b.Property<int>("Pole03");

                    b.Property<string>("Pole04")
                        .HasMaxLength(10);

                    b.Property<string>("TozsamoscUczestnika")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pole06")
                        .HasMaxLength(11);

                    b.Property<int>("SprawaID");

                    b.HasKey("ID_Uczestnik");

                    b.HasIndex("SprawaID");

                    b.ToTable("Shared_SmartSMS_Uczestnicy", (string)null);
                });

            // Relationships follow in a second pass, once every entity type they name has been
            // declared above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // ID_DataType and ID_Table are shorts, matching the short keys ID_Type and
                    // ID_Table. WithMany("Columns") gives both DataType and ExtTable a Columns
                    // collection.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("Columns")
                        .HasForeignKey("ID_DataType");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("Columns")
                        .HasForeignKey("ID_Table");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // RecordInsert.DbVersion points to ExtDbVersion.ID_DbVersion, and ExtTable
                    // points to ExtTable.ID_Table; each principal exposes an Inserts collection.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("Inserts")
                        .HasForeignKey("DbVersion");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Inserts")
                        .HasForeignKey("ExtTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // Same pair of links for Records_Updates, exposed on the principals through
                    // Updates collections.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("Updates")
                        .HasForeignKey("DbVersion");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Updates")
                        .HasForeignKey("ExtTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // Each value change ties one ExtColumn to one RecordUpdate, so an update's
                    // Values collection lists its changed columns.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("Values")
                        .HasForeignKey("ID_Column");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "Update")
                        .WithMany("Values")
                        .HasForeignKey("ID_Update");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // Cascade: deleting a phone number row also deletes its message history rows.
                    // WithMany() with no name means NumerTelefonu has no collection of messages.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "Telefon")
                        .WithMany()
                        .HasForeignKey("ID_Telefon")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithMany("Wiadomosci") gives Rata a collection of its messages.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("Wiadomosci")
                        .HasForeignKey("ID_Rata");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Cascade: deleting a Uczestnik deletes its phone numbers, and through the
                    // rule above their message history.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // Rata exposes its monitoring periods through OkresyMonitorowania.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("ID_Rata");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    // Rata exposes these periods through OkresyPozaMonitorowaniem.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("ID_Rata");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // Cascade: deleting a Uczestnik also deletes its Raty rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // Cascade from Sprawa completes the chain: deleting a Shared_SmartSMS_Sprawy
                    // row deletes its participants, and with them their phone numbers, message
                    // history of those numbers, and Raty.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaID")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
