/*
 * Creates the PostgreSQL table wierzyciele and drops it again when the migration is reverted. The
 * table has a serial integer key, two integer columns, one timestamp column and three
 * length-capped required text columns. EF Core runs Up when the database is moved past this
 * migration and Down when it is moved back before it. The id in the Migration attribute fixes
 * where this migration sits in that sequence. BuildTargetModel runs no SQL: it rebuilds the whole
 * model of NpgsqlIxnoriaContext as it stands with this migration applied, with every mapped
 * entity, key, index, column name and relationship, while Up touches only the one table.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// Binds the migration to NpgsqlIxnoriaContext, so only migrations run for that context pick it
    /// up; EF applies migrations in the order of their id strings and stores the id in its history
    /// table once Up has succeeded.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220412153750_AddedEpuWierzyciele")]
    public class AddedEpuWierzyciele : Migration
    {
        /// <summary>
        /// Every column is created non-nullable and none has a database default other than the
        /// serial Id, so EF sends whatever each entity property holds on insert, 0 included for
        /// Dlug and Swiadczenia.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A maxLength on a string column makes Npgsql create character varying(n), so
            // PostgreSQL raises an error when a Nip longer than 10, a Regon longer than 14 or a
            // Pesel longer than 11 characters is stored, unless the excess is only spaces.
            migrationBuilder.CreateTable(
                name: "wierzyciele",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    Dlug = table.Column<int>(nullable: false),
                    Swiadczenia = table.Column<int>(nullable: false),
                    Nip = table.Column<string>(maxLength: 10, nullable: false),
                    Regon = table.Column<string>(maxLength: 14, nullable: false),
                    Pesel = table.Column<string>(maxLength: 11, nullable: false),
                    DataRozliczenia = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // The key constraint gets the explicit name pk_wierzyciele; because Id is a
                    // serial column, PostgreSQL fills it from a sequence when an insert omits it,
                    // normally 1, 2, 3 for the first rows of the new table.
                    table.PrimaryKey("pk_wierzyciele", x => x.Id);
                });
        }

        /// <summary>
        /// Reverses Up by dropping the whole table, so every row stored in wierzyciele is lost; no
        /// other table is changed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "wierzyciele");
        }

        /// <summary>
        /// Describes the model as of this migration and serves as the migration's target model; it
        /// issues no SQL, so editing it changes nothing that Up or Down do to the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings: integer keys default to serial columns, and 63 is PostgreSQL's
            // identifier length limit, so EF shortens generated names such as key or index names
            // that would be longer.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Each entity block below gives one table: its properties, key, indexes and table
            // name. A null schema passed to ToTable leaves the table in the connection's default
            // schema, and ValueGeneratedOnAdd on an integer Id means the database supplies the key
            // on insert.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<int>("Kod");

                    b.Property<string>("Opis")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.ToTable("kody_klauzul", (string)null);
                });

            // Describes the same six columns that Up creates, with the same length limits and
            // required flags, plus the generated Id key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataRozliczenia");

                    b.Property<int>("Dlug");

                    b.Property<int>("Swiadczenia");

                    b.Property<string>("Nip")
                        .IsRequired()
                        .HasMaxLength(10);

                    b.Property<string>("Pesel")
                        .IsRequired()
                        .HasMaxLength(11);

                    b.Property<string>("Regon")
                        .IsRequired()
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    b.ToTable("wierzyciele", (string)null);
                });

            // Where HasColumnName is given, the column differs from the property, e.g. Name is
            // stored in Nazwa, so LINQ queries use the property name while hand-written SQL must
            // use the column name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Nazwa");

                    b.Property<byte>("PowiKonwersjiDec")
                        .HasColumnName("PowiKonwersjiDec");

                    b.HasKey("Id");

                    b.ToTable("data_types", (string)null);
                });

            // TypeDeclared and ExtTableId are indexed here and become foreign keys to DataType and
            // ExtTable in the relationship section below; both are short, matching the short keys
            // of those tables.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("TypeDeclared")
                        .HasColumnName("type_declared");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ext_table_id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar")
                        .HasColumnName("Nazwa");

                    b.HasKey("Id");

                    b.HasIndex("TypeDeclared");

                    b.HasIndex("ExtTableId");

                    b.ToTable("ext_columns", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("HistoriesCount")
                        .HasColumnName("histories_count");

                    b.HasKey("Id");

                    b.ToTable("ext_db_versions", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar")
                        .HasColumnName("Nazwa");

                    b.Property<byte>("PowiKonwersjiDec");

                    b.HasKey("Id");

                    b.ToTable("ext_tables", (string)null);
                });

            // LastRecordId and SprawaId are nullable, so rows may leave them empty; SprawaId has
            // no relationship configured, so it is a plain column and not a foreign key. RawType
            // is unbounded character varying, while Value is required and stored in Wartosc.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date")
                        .HasColumnName("Data");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("ext_db_version_id");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ext_table_id");

                    b.Property<int?>("LastRecordId")
                        .HasColumnName("last_record_id");

                    b.Property<bool>("IsIdentity")
                        .HasColumnName("is_identity");

                    b.Property<int>("OrdinalPosition")
                        .HasColumnName("ordinal_position");

                    b.Property<int?>("SprawaId");

                    b.Property<string>("RawType")
                        .HasColumnType("character varying")
                        .HasColumnName("RawType");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("Wartosc");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("core_history_record_inserts", (string)null);
                });

            // Here the property names differ from the columns holding the foreign keys:
            // DbVersionId maps to ext_db_version_id and TableId to table_id; TypeDeclared is a
            // byte with no relationship attached.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("TypeDeclared")
                        .HasColumnName("type_declared");

                    b.Property<DateTime>("Date")
                        .HasColumnName("Data");

                    b.Property<short>("DbVersionId")
                        .HasColumnName("ext_db_version_id");

                    b.Property<int?>("LastRecordId")
                        .HasColumnName("last_record_id");

                    b.Property<int>("OrdinalPosition")
                        .HasColumnName("ordinal_position");

                    b.Property<int?>("SprawaId")
                        .HasColumnName("SprawaId");

                    b.Property<string>("RawType")
                        .HasColumnType("character varying")
                        .HasColumnName("RawType");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    b.HasKey("Id");

                    b.HasIndex("DbVersionId");

                    b.HasIndex("TableId");

                    b.ToTable("core_history_record_updates", (string)null);
                });

            // Each row records one column change within a RecordUpdate; OldValue and NewValue are
            // not marked required and, with nullable reference types disabled, map to nullable
            // columns, so either side can be empty.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ColumnId")
                        .HasColumnName("column_id");

                    b.Property<string>("NewValue")
                        .HasColumnName("new_value");

                    b.Property<string>("OldValue")
                        .HasColumnName("old_value");

                    b.Property<int>("UpdateId")
                        .HasColumnName("update_id");

                    b.HasKey("Id");

                    b.HasIndex("ColumnId");

                    b.HasIndex("UpdateId");

                    b.ToTable("core_history_value_updates", (string)null);
                });

            // Fetched is stored in the column Data and TokensPkSum in Typ, so SQL written against
            // configuration_states must use those column names.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Fetched")
                        .HasColumnName("Data");

                    b.Property<int>("IconsPkSum")
                        .HasColumnName("icons_pk_sum");

                    b.Property<int>("TokensPkSum")
                        .HasColumnName("Typ");

                    b.HasKey("Id");

                    b.ToTable("configuration_states");
                });

            // Data is a byte array, which Npgsql stores as bytea, here in the column named icons;
            // Key is required and stored in Nazwa.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnName("Nazwa");

                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnName("icons");

                    b.Property<DateTime>("LastModified")
                        .HasColumnName("last_modified");

                    b.HasKey("Id");

                    b.ToTable("icons");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description");

                    b.Property<string>("TokenValue");

                    b.HasKey("Id");

                    b.ToTable("tokens");
                });

            // Key is stored in prop_name and PropValue in prop_value, both required; no unique
            // index is declared, so the model itself does not stop two rows having the same Key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnName("prop_name");

                    b.Property<string>("PropValue")
                        .IsRequired()
                        .HasColumnName("prop_value");

                    b.HasKey("Id");

                    b.ToTable("configuration");
                });

            // NumerTelefonuId and RataId are indexed and become foreign keys in the relationship
            // section; ZawartoscWiadomosci is the only required string.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Insertion");

                    b.Property<int>("NumerTelefonuId");

                    b.Property<int>("RataId");

                    b.Property<int>("Status")
                        .HasMaxLength(20);

                    b.Property<string>("ZawartoscWiadomosci")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.HasIndex("RataId");

                    b.ToTable("HistoriaWiadomosci", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsActive");

                    b.Property<int>("UczestnikId");

                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("NumerTelefonu", (string)null);
                });

            // The key is the Data value itself in a date column, so the table holds at most one
            // row per calendar date and no generated key is involved.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Data")
                        .HasColumnType("Date");

                    b.Property<DateTime>("Updated");

                    b.Property<bool>("Zakonczony");

                    b.HasKey("Data");

                    b.ToTable("smart_sms_obsluzone_dni", (string)null);
                });

            // numeric(18,2) keeps 18 digits, 2 of them after the point, so Kwota can reach
            // 9999999999999999.99; PostgreSQL rounds extra decimals on store, e.g. 12.345 becomes
            // 12.35, and raises an error for more than 16 digits before the point. Only
            // StartMonitorowania among the dates is required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("OstatnieSprawdzenie");

                    b.Property<DateTime>("StartMonitorowania");

                    b.Property<DateTime?>("StopMonitorowania");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric(18,2)");

                    b.Property<int>("RataId");

                    b.Property<int>("Status");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("smart_sms_okresy_monit", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataDo");

                    b.Property<DateTime>("DataOd");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric(18,2)");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("smart_sms_poza_monit", (string)null);
                });

            // NrRaty and Powiadomienia have a database default of 0 and are generated on add: EF
            // leaves such a property out of the INSERT while it holds the CLR default. So NrRaty =
            // 0 lets the database write 0, while NrRaty = 3 is sent and stored as 3.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("NrRaty")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataWymagalnosci");

                    b.Property<DateTime>("OstatnieSprawdzenie");

                    b.Property<DateTime>("Updated");

                    b.Property<DateTime?>("TerminPlatnosci");

                    b.Property<int>("UczestnikId");

                    b.Property<int>("Powiadomienia")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("IdDlug");

                    b.Property<decimal>("Wartosc")
                        .HasColumnType("numeric(18,2)");

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("Rata", (string)null);
                });

            // Sprawa has no foreign keys of its own; Uczestnik rows refer to it through SprawaId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Kod");

                    b.Property<int>("Numer");

                    b.Property<int>("Rok");

                    b.Property<int>("Tryb");

                    b.Property<int>("Typ")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawa", (string)null);
                });

            // Nip and Pesel are optional here because they are not marked IsRequired, unlike in
            // Wierzyciele; Nazwa is required and capped at 100 characters, and SprawaId is indexed
            // for the relationship to Sprawa below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("CallId");

                    b.Property<int>("RolaUczestnika");

                    b.Property<string>("Nip")
                        .HasMaxLength(10);

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("SprawaId");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("smart_sms_uczestnicy", (string)null);
                });

            // Relationships are configured in a second pass. HasOne names the principal entity and
            // the navigation on this entity, WithMany names the collection navigation on the
            // principal, and HasForeignKey picks the property holding the principal's key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "TypeDeclaredNavigation")
                        .WithMany("ExtColumns")
                        .HasForeignKey("TypeDeclared");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("Inserts")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("Inserts")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("Updates")
                        .HasForeignKey("DbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Updates")
                        .HasForeignKey("TableId");
                });

            // ValueUpdate sits on the dependent side of two relationships: each row points at one
            // ExtColumn through ColumnId and one RecordUpdate through UpdateId, and both
            // principals expose these rows as ValueUpdates.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "Update")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("UpdateId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Rata exposes its messages through the HistoriaWiadomosci collection; this
                    // link sets no delete behavior, unlike the link to NumerTelefonu above.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("RataId");
                });

            // WithMany() without a name means Uczestnik has no collection navigation back to its
            // phone numbers; the link is reachable only from NumerTelefonu.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Together with the block below, this fills the Rata collections OkresyMonitorowania
            // and OkresyPozaMonitorowaniem from the RataId column of each period row.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("RataId");
                });

            // Rata points at its Uczestnik with cascade delete, but Uczestnik has no collection of
            // its Rata rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // With the cascades marked in this section, deleting a Sprawa deletes its Uczestnik
            // rows. Each deleted Uczestnik takes its NumerTelefonu and Rata rows with it, and each
            // deleted NumerTelefonu takes its HistoriaWiadomosci rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
