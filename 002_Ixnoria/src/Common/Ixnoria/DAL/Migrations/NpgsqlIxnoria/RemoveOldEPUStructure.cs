/*
 * Drops the tables RejestracjaWiadomosci and Statusy from the Public schema in Up, and recreates
 * both in Down with the same columns, serial keys and primary keys, so a rollback restores their
 * structure but none of their rows. BuildTargetModel describes the entity model that EF Core
 * treats as the database state once this migration has run. That model spans the Public and
 * SmartSms schemas and no longer contains the two dropped tables. The attributes bind the class to
 * NpgsqlIxnoriaContext and give it the migration id by which EF Core orders it among that
 * context's migrations.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220615093902_RemoveOldEPUStructure")]
    public class RemoveOldEPUStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every row in it, and Down cannot bring them back. Down
            // creates both tables without foreign keys between them, so neither drop depends on
            // the other and their order could be swapped.
            migrationBuilder.DropTable(
                name: "RejestracjaWiadomosci",
                schema: "Public");

            // After this drop, nothing in the target model below maps to Statusy, so later model
            // snapshots will not try to recreate it.
            migrationBuilder.DropTable(
                name: "Statusy",
                schema: "Public");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // CreateTable fails if its schema does not exist, so the schema is ensured first.
            // Npgsql quotes identifiers, so "Public" is a case-sensitive schema name distinct from
            // PostgreSQL's lowercase public.
            migrationBuilder.EnsureSchema(
                name: "Public");

            // IdStatusu is a plain non-null int with no foreign key to Statusy, which is why this
            // table can be created before Statusy exists.
            migrationBuilder.CreateTable(
                name: "RejestracjaWiadomosci",
                schema: "Public",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn),
                    DataOstatniejWiadomosci = table.Column<DateTime>(nullable: false),
                    IdStatusu = table.Column<int>(nullable: false),
                    Forma = table.Column<string>(maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    // Only the key is restored; no indexes are rebuilt for IdStatusu or the other
                    // columns.
                    table.PrimaryKey("PK_RejestracjaWiadomosci", x => x.Id);
                });

            // Every column is non-null, so reinserting old data requires a value for each of them.
            // Strings longer than their limits (10 for Forma, 11 for Telefon, 14 for NazwaStatusu)
            // are rejected by the varchar columns.
            migrationBuilder.CreateTable(
                name: "Statusy",
                schema: "Public",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn),
                    DataStatusu = table.Column<DateTime>(nullable: false),
                    IdSprawy = table.Column<int>(nullable: false),
                    IdWiadomosci = table.Column<int>(nullable: false),
                    Forma = table.Column<string>(maxLength: 10, nullable: false),
                    Telefon = table.Column<string>(maxLength: 11, nullable: false),
                    NazwaStatusu = table.Column<string>(maxLength: 14, nullable: false)
                },
                constraints: table =>
                {
                    // IdSprawy and IdWiadomosci stay plain integers with no foreign keys, so the
                    // database does not check that they point at existing rows.
                    table.PrimaryKey("PK_Statusy", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The model-wide SerialColumn strategy makes every key marked ValueGeneratedOnAdd a
            // database-generated serial column. The value 63 is PostgreSQL's identifier length
            // limit, so EF Core shortens longer key and index names to fit.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Properties without HasColumnName keep their property name as the column name, so the
            // key column here is Id while Name and Size map to nazwa and rozmiar.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    // The key is short, so under the serial strategy the database fills it on
                    // insert from a small integer range.
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // IsRequired makes the column NOT NULL, and varchar(30) rejects names longer
                    // than 30 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(30)")
                        .HasColumnName("nazwa");

                    b.Property<byte>("Size")
                        .HasColumnName("rozmiar");

                    b.HasKey("Id");

                    b.ToTable("TypyKolumn", "Public");
                });

            // The two indexes back the foreign keys to DataType and ExtTable configured in the
            // relationship section below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("DataTypeId")
                        .HasColumnName("id_typu_danych");

                    b.Property<short>("TableId")
                        .HasColumnName("id_tabeli");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(30)")
                        .HasColumnName("nazwa");

                    b.HasKey("Id");

                    b.HasIndex("DataTypeId");

                    b.HasIndex("TableId");

                    b.ToTable("ExtColumns", "Public");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Number")
                        .HasColumnName("numer");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersions", "Public");
                });

            // Size has no explicit column name here, so its column is Size, unlike DataType where
            // the same property maps to rozmiar.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(30)")
                        .HasColumnName("nazwa");

                    b.Property<byte>("Size");

                    b.HasKey("Id");

                    b.ToTable("ExtTables", "Public");
                });

            // RecordId and IdSprawy are nullable, so an insert may omit them. Values is required
            // and, having no column type, uses the provider's default string mapping.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date")
                        .HasColumnName("Dzien");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("id_wersji_bazy");

                    b.Property<short>("TableId")
                        .HasColumnName("id_tabeli");

                    // Nullable int means the database accepts rows that name no source record.
                    b.Property<int?>("RecordId")
                        .HasColumnName("id_rekordu");

                    b.Property<bool>("IsDeleted")
                        .HasColumnName("czy_usuniety");

                    b.Property<int>("UserId")
                        .HasColumnName("id_uzytkownika");

                    b.Property<int?>("IdSprawy");

                    b.Property<string>("Opis")
                        .HasColumnType("text")
                        .HasColumnName("Opis");

                    // Unlike Opis, which allows null, Values must always be supplied.
                    b.Property<string>("Values")
                        .IsRequired()
                        .HasColumnName("wartosci");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("TableId");

                    b.ToTable("RecordInserts", "Public");
                });

            // DataTypeId is a byte here, while DataType's key is short, and no relationship is
            // configured for it below, so it is stored as a plain column with no foreign key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("DataTypeId")
                        .HasColumnName("id_typu_danych");

                    b.Property<DateTime>("Date")
                        .HasColumnName("data_czas_aktualizacji");

                    // This column and IdExtTable are the foreign keys set up for RecordUpdate in
                    // the relationship section.
                    b.Property<short>("IdExtDbVersion")
                        .HasColumnName("id_ext_db_version");

                    b.Property<int?>("RecordId")
                        .HasColumnName("id_rekordu");

                    b.Property<int>("UserId")
                        .HasColumnName("id_uzytkownika");

                    b.Property<int?>("IdSprawy")
                        .HasColumnName("IdSprawy");

                    b.Property<string>("Opis")
                        .HasColumnType("text")
                        .HasColumnName("Opis");

                    b.Property<short>("IdExtTable")
                        .HasColumnName("id_ext_table");

                    b.HasKey("Id");

                    b.HasIndex("IdExtDbVersion");

                    b.HasIndex("IdExtTable");

                    b.ToTable("RecordUpdates", "Public");
                });

            // Each row holds the old and new value of one ExtColumn within one RecordUpdate. Both
            // value strings are nullable, so a change to or from null can be stored.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("IdExtColumn")
                        .HasColumnName("id_ext_column");

                    b.Property<string>("NewValue")
                        .HasColumnName("nowa_wartosc");

                    b.Property<string>("OldValue")
                        .HasColumnName("stara_wartosc");

                    b.Property<int>("IdRecordUpdate")
                        .HasColumnName("id_record_update");

                    b.HasKey("Id");

                    b.HasIndex("IdExtColumn");

                    b.HasIndex("IdRecordUpdate");

                    b.ToTable("ValueUpdates", "Public");
                });

            // The three properties besides the key are non-nullable value types, so every row
            // carries a save time, a revision and a version.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("SaveDateTime")
                        .HasColumnName("data_czas_zapisu");

                    b.Property<int>("Revision")
                        .HasColumnName("rewizja");

                    b.Property<int>("Version")
                        .HasColumnName("wersja");

                    b.HasKey("Id");

                    b.ToTable("StanyKonfiguracji", "Public");
                });

            // Svg is a required byte array, so each icon row must carry its image bytes alongside
            // the process name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ProcessName")
                        .IsRequired()
                        .HasColumnName("nazwa_procesu");

                    b.Property<byte[]>("Svg")
                        .IsRequired()
                        .HasColumnName("svg");

                    b.Property<DateTime>("UpdateDateTime")
                        .HasColumnName("data_czas_aktualizacji");

                    b.HasKey("Id");

                    b.ToTable("Ikony", "Public");
                });

            // Both strings are optional and unbounded; no index exists on Hash, so lookups by it
            // scan the table.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description");

                    b.Property<string>("Hash");

                    b.HasKey("Id");

                    b.ToTable("Tokeny", "Public");
                });

            // No unique index is defined on Key, so the database itself does not prevent two rows
            // with the same key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnName("klucz");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("wartosc");

                    b.HasKey("Id");

                    b.ToTable("Konfiguracja", "Public");
                });

            // This entity and every one after it live in the SmartSms schema rather than Public.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Received");

                    b.Property<int>("IdTelefonu");

                    b.Property<int>("IdRaty");

                    b.Property<int>("TelefonNadawcy")
                        .HasMaxLength(20);

                    b.Property<string>("Text")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("IdTelefonu");

                    b.HasIndex("IdRaty");

                    b.ToTable("HistoriaWiadomosci", "SmartSms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Downloaded");

                    b.Property<int>("IdUczestnika");

                    b.Property<string>("TelName")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("IdUczestnika");

                    b.ToTable("NumeryTelefonow", "SmartSms");
                });

            // The key is a DateTime stored as a Date column with no value generation, so the
            // caller supplies it and the database keeps only the day. For example, saving the same
            // day at 08:00 and at 17:00 gives the same key, and the second insert violates the
            // primary key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Dzien")
                        .HasColumnType("Date");

                    b.Property<DateTime>("DataObslugi");

                    b.Property<bool>("Zakonczony");

                    b.HasKey("Dzien");

                    b.ToTable("ObsluzoneDni", "SmartSms");
                });

            // The end and suspension dates are nullable, so an open or never-suspended period is
            // stored with nulls there.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("DataZakonczenia");

                    b.Property<DateTime>("DataRozpoczecia");

                    b.Property<DateTime?>("DataZawieszenia");

                    // decimal(20,2) keeps two fractional digits, so PostgreSQL rounds 12.345 to
                    // 12.35 on store.
                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(20,2)");

                    b.Property<int>("IdRaty");

                    b.Property<int>("LiczbaPowiadomien");

                    b.HasKey("Id");

                    b.HasIndex("IdRaty");

                    b.ToTable("OkresyMonitorowania", "SmartSms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Koniec");

                    b.Property<DateTime>("Poczatek");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(20,2)");

                    b.Property<int>("IdRaty");

                    b.HasKey("Id");

                    b.HasIndex("IdRaty");

                    b.ToTable("OkresyPozaMonitorowaniem", "SmartSms");
                });

            // Each Rata belongs to one Uczestnik through IdUczestnika. Its collections of
            // messages, monitoring periods and breaks are wired up in the relationship section.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // With a database default and ValueGeneratedOnAdd, EF Core omits the column
                    // from the insert when the property holds the CLR default. For example, 0
                    // leaves the database default of 0 in place, while 5 is sent as-is. NumerRaty
                    // below follows the same rule.
                    b.Property<int>("DniOpoznienia")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataUtworzenia");

                    b.Property<DateTime>("DataWymagalnosci");

                    b.Property<DateTime>("OstatniaAkcja");

                    // Null here marks an instalment with no repayment date recorded.
                    b.Property<DateTime?>("DataSplaty");

                    b.Property<int>("IdUczestnika");

                    b.Property<int>("NumerRaty")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Tytul");

                    b.Property<decimal>("ValueOriginal")
                        .HasColumnType("decimal(20,2)");

                    b.HasKey("Id");

                    b.HasIndex("IdUczestnika");

                    b.ToTable("Raty", "SmartSms");
                });

            // All the non-key properties are non-nullable ints, so every case row stores a value
            // for each of them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Kanal");

                    b.Property<int>("LiczbaOstrzezen");

                    b.Property<int>("NumerSprawy");

                    b.Property<int>("StatusSprawy");

                    b.Property<int>("Priorytet")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawy", "SmartSms");
                });

            // City is required with at most 100 characters. ZIP and PhoneNumber are optional and
            // capped at 10 and 11.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("NumerKlienta");

                    b.Property<int>("Typ");

                    b.Property<string>("ZIP")
                        .HasMaxLength(10);

                    b.Property<string>("City")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(11);

                    b.Property<int>("IdSprawy");

                    b.HasKey("Id");

                    b.HasIndex("IdSprawy");

                    b.ToTable("Uczestnicy", "SmartSms");
                });

            // The relationships are declared after all entities so both ends exist in the model.
            // The foreign keys here are non-nullable shorts, which makes each relationship
            // required, and by convention a required relationship without an explicit OnDelete
            // deletes dependents on cascade.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // Navigation DataType on ExtColumn pairs with collection Columns on DataType.
                    // The same name Columns is reused on ExtTable for the second relationship.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("Columns")
                        .HasForeignKey("DataTypeId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // ExtDbVersionId and TableId are non-nullable, so every insert record must
                    // point at an existing version and table.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordInserts")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // The foreign key uses the column IdExtDbVersion, not an ExtDbVersionId
                    // property as in RecordInsert, so code must set the property name used here.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("IdExtDbVersion");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("IdExtTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // A ValueUpdate hangs off both its column definition and its parent
                    // RecordUpdate; deleting either removes it under the required-relationship
                    // convention.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("IdExtColumn");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("IdRecordUpdate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // WithMany() has no inverse navigation, so NumerTelefonu exposes no collection
                    // of messages. The explicit cascade removes a phone's messages along with it.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumeryTelefonow")
                        .WithMany()
                        .HasForeignKey("IdTelefonu")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Rata exposes these messages as its HistoriaWiadomosci collection, and the
                    // navigation on this side is named Raty.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Raty")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("IdRaty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Deleting an Uczestnik removes its phone numbers and, through the rule above,
                    // those numbers' messages.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Participant")
                        .WithMany()
                        .HasForeignKey("IdUczestnika")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // Rata reaches these periods through Monitorowania. The required int foreign
                    // key means a period cannot exist without its instalment.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Raty")
                        .WithMany("Monitorowania")
                        .HasForeignKey("IdRaty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    // Same shape as the monitoring periods, exposed on Rata as
                    // PrzerwyMonitorowania.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Raty")
                        .WithMany("PrzerwyMonitorowania")
                        .HasForeignKey("IdRaty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // As with phone numbers, Uczestnik has no collection of its instalments
                    // because WithMany() names none.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Participant")
                        .WithMany()
                        .HasForeignKey("IdUczestnika")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // This is the top of the cascade chain. Deleting one Sprawa deletes its
                    // Uczestnicy, which deletes their NumeryTelefonow and Raty. Those in turn
                    // delete the HistoriaWiadomosci rows and the monitoring and break periods
                    // under them.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawy")
                        .WithMany()
                        .HasForeignKey("IdSprawy")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
