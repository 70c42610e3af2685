/*
 * Extends the PostgreSQL schema managed by NpgsqlIxnoriaContext by adding two required integer
 * columns, wierzyciel_id and ostatnia_pozytywna_u_importu, to the wierzyciele_ognivo table. EF
 * Core's migrator calls Up when it moves a database forward past this migration and Down when it
 * rolls back below it. Down removes exactly the two columns that Up adds. BuildTargetModel does
 * not touch the database. It records the whole entity model as it stands once Up has run, and EF
 * Core compares the model against that record when it works out the next migration. The two new
 * properties appear there on the entity mapped to wierzyciele_ognivo, so the recorded model and
 * the real schema agree.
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
    /// Binds this migration to NpgsqlIxnoriaContext, so it is applied only to databases managed by
    /// that context and not to other contexts in the assembly.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20221020123621_UpdateIxnoriaOgnivoStructure_4")]
    public class UpdateIxnoriaOgnivoStructure_4 : Migration
    {
        /// <summary>
        /// Neither added column refers to the other and neither carries an index or key, so the
        /// order of the two AddColumn calls has no effect on the resulting table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so PostgreSQL needs a value for every row already in the
            // table. defaultValue 0 supplies that value, and each existing row reads wierzyciel_id
            // = 0 after the migration until the application writes something else. Without a
            // default, adding a NOT NULL column to a table that already holds rows would fail.
            migrationBuilder.AddColumn<int>(
                name: "wierzyciel_id",
                table: "wierzyciele_ognivo",
                nullable: false,
                defaultValue: 0);

            // This follows the same pattern as the column above: existing rows get 0. The default
            // stays on the column, so a raw SQL insert that omits it also gets 0. Inserts made
            // through EF Core always send the property value, because the model below declares no
            // default for this property.
            migrationBuilder.AddColumn<int>(
                name: "ostatnia_pozytywna_u_importu",
                table: "wierzyciele_ognivo",
                nullable: false,
                defaultValue: 0);
        }

        /// <summary>
        /// Rolls Up back by dropping both columns. Any values written to them since Up ran are
        /// lost. Running Down against a database where the columns do not exist fails, because
        /// DropColumn expects them to be present.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "wierzyciel_id",
                table: "wierzyciele_ognivo");

            // Nothing in the model below indexes or references either column, so each can be
            // dropped on its own in any order.
            migrationBuilder.DropColumn(
                name: "ostatnia_pozytywna_u_importu",
                table: "wierzyciele_ognivo");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These settings apply to the whole model. Integer keys marked ValueGeneratedOnAdd
            // become PostgreSQL serial columns, so the database assigns their values on insert.
            // The limit of 63 matches PostgreSQL's maximum identifier length, and EF Core shortens
            // generated names such as index names that would exceed it.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // None of these properties has HasColumnName, so each column is named exactly as its
            // property, for example "PlNumer". ToTable gives no schema, so the table lands in the
            // connection's default schema.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataWpisu");

                    b.Property<DateTime>("OstatniaAktualizacja");

                    b.Property<DateTime>("PierwszaAktualizacja");

                    b.Property<int>("PracownikId");

                    // IsRequired makes the column NOT NULL. A string with no IsRequired, such as
                    // Opis in the next entity, maps to a nullable column. With no HasMaxLength,
                    // the string maps to unbounded text.
                    b.Property<string>("PlNumer")
                        .IsRequired();

                    // A decimal with no HasColumnType maps to PostgreSQL numeric with no fixed
                    // precision or scale.
                    b.Property<decimal>("Ulamek");

                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.Property<int>("WierzycielId");

                    b.Property<int>("WPNieuwzgledniania");

                    b.Property<int>("WPPodzialu");

                    b.Property<string>("WskazanieBledu")
                        .IsRequired();

                    b.Property<int>("ZAWoluCyklu");

                    b.HasKey("Id");

                    // These indexes are not unique. Many annotations may share a PracownikId or a
                    // PlNumer; the indexes only speed up lookups by those values and place no
                    // limit on them.
                    b.HasIndex("PracownikId");

                    b.HasIndex("PlNumer");

                    b.ToTable("epu_adnotacje");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("OstatniaAktualizacja");

                    b.Property<DateTime>("DataWpisu");

                    b.Property<string>("Opis");

                    b.Property<string>("Pole5");

                    b.Property<string>("Pole6");

                    b.Property<string>("Pole7");

                    b.Property<string>("Pole8");

                    b.Property<string>("Pole9");

                    b.Property<int>("PracownikId");

                    b.Property<bool>("Pole11");

                    // HasMaxLength(20) on a string produces character varying(20), so the database
                    // rejects a longer value with an error instead of truncating it. Pole13 to
                    // Pole15 follow the same rule.
                    b.Property<string>("Pole12")
                        .HasMaxLength(20);

                    b.Property<string>("Pole13")
                        .HasMaxLength(20);

                    b.Property<string>("Pole14")
                        .HasMaxLength(20);

                    b.Property<string>("Pole15")
                        .HasMaxLength(20);

                    b.Property<bool>("Pole16");

                    b.Property<bool>("Pole17");

                    b.Property<string>("Pole18");

                    b.Property<bool>("Pole19");

                    b.Property<bool>("Pole20");

                    b.Property<bool>("Pole21");

                    // long properties map to bigint columns and, like the other value types here,
                    // are NOT NULL.
                    b.Property<long>("Pole22");

                    b.Property<long>("Pole23");

                    b.Property<string>("Pole24");

                    b.Property<string>("Pole25");

                    b.Property<string>("Pole26");

                    b.Property<string>("Pole27");

                    b.Property<string>("Pole28")
                        .IsRequired();

                    b.Property<int>("ZAWoluCyklu");

                    b.Property<string>("Pole30");

                    b.Property<string>("Pole31");

                    b.Property<string>("Pole32");

                    b.HasKey("Id");

                    b.HasIndex("PracownikId");

                    b.ToTable("epu_kody_klauzul");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("OstatniaAktualizacja");

                    // A DateTime? property gives a nullable column. A plain DateTime, such as
                    // OstatniaAktualizacja above or Pole6 below, gives a NOT NULL column.
                    b.Property<DateTime?>("DataRejestracji");

                    b.Property<DateTime?>("PoczatekOkresu");

                    b.Property<DateTime?>("Pole5");

                    b.Property<DateTime>("Pole6");

                    b.Property<DateTime?>("Pole7");

                    b.Property<DateTime?>("Pole8");

                    b.Property<int>("PracownikId");

                    // This PlNumer is both NOT NULL and at most 20 characters. The PlNumer on
                    // Adnotacje is unbounded, so a value stored there may not fit here.
                    b.Property<string>("PlNumer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("WierzycielId");

                    b.Property<string>("Sygnatura")
                        .IsRequired();

                    b.Property<string>("Pole13")
                        .IsRequired();

                    b.Property<int>("Pole14");

                    b.Property<int>("Pole15");

                    b.Property<string>("Pole16")
                        .IsRequired();

                    // PostepowanieBlokadaId is indexed, but no relationship in this model uses it.
                    // The database therefore holds no foreign key constraint for it, and any
                    // bigint value is accepted.
                    b.Property<long>("PostepowanieBlokadaId");

                    b.HasKey("Id");

                    b.HasIndex("PracownikId");

                    b.HasIndex("PostepowanieBlokadaId");

                    b.ToTable("epu_sprawy_blokowane");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("OstatniaAktualizacja");

                    b.Property<int>("Pole3");

                    b.Property<int>("Pole4");

                    // IsFixedLength combined with HasMaxLength(10) maps to character(10).
                    // PostgreSQL pads shorter values with spaces to 10 characters and rejects
                    // longer ones. Pole6 below works the same way with a length of 11.
                    b.Property<string>("Pole5")
                        .IsFixedLength()
                        .HasMaxLength(10);

                    b.Property<string>("Pole6")
                        .IsFixedLength()
                        .HasMaxLength(11);

                    b.Property<string>("WierzycielNazwa")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // This is a unique index, so no two rows of epu_wierzyciele may share a Pole3
                    // value. An insert or update that repeats an existing value fails with a
                    // unique violation.
                    b.HasIndex("Pole3")
                        .IsUnique();

                    b.ToTable("epu_wierzyciele");
                });

            // The History entities use short keys. Their columns other than Id carry explicit
            // snake_case names through HasColumnName, while Id keeps its property name as the
            // column name. A ToTable call with a null schema puts the table in the default schema.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("text");

                    // PostgreSQL has no one-byte integer type, so the Npgsql provider stores a
                    // byte property such as Oid in a smallint column.
                    b.Property<byte>("Oid")
                        .HasColumnName("oid");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_history_data_types", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // DataType and Table are short so that they match the short keys of DataType
                    // and ExtTable. The relationship section below turns them into foreign keys to
                    // those entities. The indexes on them support lookups and joins along those
                    // keys.
                    b.Property<short>("DataType")
                        .HasColumnName("data_type");

                    b.Property<short>("Table")
                        .HasColumnName("table");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("DataType");

                    b.HasIndex("Table");

                    b.ToTable("ixnoria_history_ext_columns", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // Both RecordInsert and RecordUpdate point at this table through their short
                    // DbVersion foreign keys.
                    b.Property<int>("Ext")
                        .HasColumnName("ext");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_history_ext_db_versions", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("text");

                    // This DbVersion is a byte column named "DbVersion", and no relationship uses
                    // it. It is separate from the short DbVersion foreign keys on RecordInsert and
                    // RecordUpdate.
                    b.Property<byte>("DbVersion");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_history_ext_tables", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DateApply")
                        .HasColumnName("date_apply");

                    b.Property<short>("DbVersion")
                        .HasColumnName("db_version");

                    b.Property<short>("Table")
                        .HasColumnName("table");

                    // EpuSyncId is nullable and takes part in no relationship here, so a row may
                    // carry no value or any integer.
                    b.Property<int?>("EpuSyncId")
                        .HasColumnName("epu_sync_id");

                    b.Property<bool>("Pole6")
                        .HasColumnName("pole6");

                    b.Property<int>("RecordId")
                        .HasColumnName("record_id");

                    // TableNameId on RecordInsert is a nullable column with no relationship. This
                    // entity's link to ExtTable runs through Table, as declared in the
                    // relationship section.
                    b.Property<int?>("TableNameId");

                    b.Property<string>("Pole9")
                        .HasColumnName("pole9")
                        .HasColumnType("text");

                    b.Property<string>("Pole10")
                        .IsRequired()
                        .HasColumnName("pole10");

                    b.HasKey("Id");

                    b.HasIndex("DbVersion");

                    b.HasIndex("Table");

                    b.ToTable("ixnoria_history_record_inserts", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Pole2")
                        .HasColumnName("pole2");

                    b.Property<DateTime>("DateApply")
                        .HasColumnName("date_apply");

                    b.Property<short>("DbVersion")
                        .HasColumnName("db_version");

                    b.Property<int?>("EpuSyncId")
                        .HasColumnName("epu_sync_id");

                    b.Property<int>("RecordId")
                        .HasColumnName("record_id");

                    b.Property<int?>("Pole7")
                        .HasColumnName("pole7");

                    b.Property<string>("Pole8")
                        .HasColumnName("pole8")
                        .HasColumnType("text");

                    // RecordUpdate links to ExtTable through TableNameId, a short column named
                    // table_name_id. RecordInsert, by contrast, uses a column named table, so code
                    // that queries both must use different column names.
                    b.Property<short>("TableNameId")
                        .HasColumnName("table_name_id");

                    b.HasKey("Id");

                    b.HasIndex("DbVersion");

                    b.HasIndex("TableNameId");

                    b.ToTable("ixnoria_history_record_updates", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ColumnNameId")
                        .HasColumnName("column_name_id");

                    b.Property<string>("Value")
                        .HasColumnName("value");

                    b.Property<string>("Pole4")
                        .HasColumnName("pole4");

                    // Each ValueUpdate belongs to exactly one RecordUpdate through this
                    // non-nullable key. One RecordUpdate may own many ValueUpdate rows, which the
                    // index on this column supports.
                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("record_update_id");

                    b.HasKey("Id");

                    b.HasIndex("ColumnNameId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ixnoria_history_value_updates", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Pole2")
                        .HasColumnName("pole2");

                    b.Property<int>("LocationType")
                        .HasColumnName("location_type");

                    b.Property<int>("Pole4")
                        .HasColumnName("pole4");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_launcher_configuration_state", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Pole2")
                        .IsRequired()
                        .HasColumnName("pole2");

                    // A byte[] property maps to PostgreSQL bytea, and IsRequired makes the column
                    // NOT NULL, so every icon row must carry data.
                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnName("data");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnName("created_date");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_launcher_icons", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AdditionalParameters");

                    b.Property<string>("ReplaceParameters");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_launcher_tokens", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // A Guid key marked ValueGeneratedOnAdd gets its value from EF Core on the
                    // client when the entity is added. The model-wide serial strategy applies only
                    // to integer keys, so it does not affect this entity.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<DateTime>("Pole3");

                    b.Property<int>("Typ");

                    b.Property<string>("Opis")
                        .IsRequired();

                    b.Property<string>("Sprawa");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_notifications", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDate");

                    b.Property<string>("NumerDowodu")
                        .IsRequired();

                    b.Property<string>("NumerRachunkuBankowego")
                        .IsRequired();

                    b.HasKey("Id");

                    // This unique index stores each NumerRachunkuBankowego only once in
                    // wierzyciele_ognivo_rachunki_bankowe. Other Ognivo rows refer to an account
                    // through RachunekBankowyId rather than repeating its number.
                    b.HasIndex("NumerRachunkuBankowego")
                        .IsUnique();

                    b.ToTable("wierzyciele_ognivo_rachunki_bankowe", (string)null);
                });

            // This entity maps to wierzyciele_ognivo, the table that Up alters. Each row links one
            // OgnivoWyslanePismoDluznik to one OgnivoRachunekBankowy through the two required Guid
            // foreign keys indexed below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDate");

                    b.Property<Guid>("OgnivoWyslanePismoDluznikId");

                    // wierzyciel_id and ostatnia_pozytywna_u_importu here are the columns that Up
                    // adds. The property names are already the column names, so no HasColumnName
                    // is needed. Being non-nullable ints, they match the NOT NULL columns created
                    // above.
                    b.Property<int>("wierzyciel_id");

                    b.Property<Guid>("RachunekBankowyId");

                    b.Property<int>("ostatnia_pozytywna_u_importu");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoDluznikId");

                    b.HasIndex("RachunekBankowyId");

                    b.ToTable("wierzyciele_ognivo", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDate");

                    b.Property<DateTime>("LastEditedDate");

                    b.Property<string>("Pole4")
                        .IsRequired();

                    b.Property<string>("Pole5");

                    // Guid? makes this foreign key nullable, so an OgnivoResponse row can exist
                    // with OgnivoWyslanePismoId NULL and no related OgnivoWyslanePismo.
                    b.Property<Guid?>("OgnivoWyslanePismoId");

                    b.Property<string>("Pole7")
                        .IsRequired();

                    // short maps to smallint, which holds values from -32768 to 32767.
                    b.Property<short>("Pole8");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("ognivo_response", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDate");

                    b.Property<DateTime>("LastEditedDate");

                    b.HasKey("Id");

                    // This entity holds only a key and two timestamps, and no relationship in this
                    // model references it.
                    b.ToTable("ognivo_sprawdzone_odpowiedzi", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDate");

                    b.Property<DateTime>("LastEditedDate");

                    b.Property<long>("Pole4");

                    // Here WierzycielId is a Guid, unlike the int WierzycielId columns of the EPU
                    // entities. Because of the unique index below, at most one
                    // ognivo_wyslane_pisma row may carry a given WierzycielId, and a second insert
                    // with the same value fails.
                    b.Property<Guid>("WierzycielId");

                    b.Property<int>("OgnivoDane");

                    // Kwota is a nullable numeric column, so a row may have no amount.
                    b.Property<decimal?>("Kwota");

                    b.Property<string>("SygnaturaSprawy")
                        .IsRequired();

                    b.Property<string>("WierzycielNumer")
                        .IsRequired();

                    b.Property<string>("Pole10")
                        .IsRequired();

                    b.Property<string>("Pole11")
                        .IsRequired();

                    b.Property<string>("Pole12");

                    b.Property<string>("Pole13")
                        .IsRequired();

                    b.Property<int>("WindowsUserNumber");

                    b.HasKey("Id");

                    b.HasIndex("WierzycielId")
                        .IsUnique();

                    b.ToTable("ognivo_wyslane_pisma", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDate");

                    b.Property<DateTime>("LastEditedDate");

                    b.Property<int>("Pole4");

                    b.Property<int>("DlznikRodzajStrony");

                    // WyslanePismoId is the required Guid foreign key that the relationship
                    // section ties to OgnivoWyslanePismo. Each dluznik row therefore belongs to
                    // exactly one OgnivoWyslanePismo row.
                    b.Property<Guid>("WyslanePismoId");

                    b.Property<string>("Pole7");

                    b.Property<string>("DlznikSygnaturaSprawy")
                        .IsRequired();

                    b.Property<string>("Pole9")
                        .IsRequired();

                    b.Property<string>("Pole10");

                    b.Property<string>("Pole11");

                    b.Property<string>("Pole12");

                    b.HasKey("Id");

                    b.HasIndex("WyslanePismoId");

                    b.ToTable("ognivo_wyslane_pisma_dluznicy", (string)null);
                });

            // OgnivoZajetyRachunek links an OgnivoWyslanePismo to an OgnivoRachunekBankowy. Both
            // indexes are non-unique, so nothing in the schema stops the same pair from being
            // stored twice.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDate");

                    b.Property<Guid>("RachunekBankowyId");

                    b.Property<Guid>("WyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("RachunekBankowyId");

                    b.HasIndex("WyslanePismoId");

                    // The table name contains an upper-case letter. PostgreSQL folds unquoted
                    // identifiers to lower case, so hand-written SQL must quote
                    // "ognivo_zajetyRachunek" to reach this table. EF Core quotes identifiers
                    // itself. The same applies to the SmartSMS tables and to PascalCase column
                    // names such as "PlNumer".
                    b.ToTable("ognivo_zajetyRachunek", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Both Configuration strings are NOT NULL, so a configuration row cannot be
                    // saved without a value for each of them.
                    b.Property<string>("GuardianSteering")
                        .IsRequired()
                        .HasColumnName("guardian_steering");

                    b.Property<string>("GuidanceFolderPath")
                        .IsRequired()
                        .HasColumnName("guidance_folder_path");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_shared_configuration", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataDodania");

                    // NumerTelefonuId and RataId are non-nullable, so each message history row
                    // must reference an existing phone number row and an existing Rata row. The
                    // foreign key constraints come from the relationship section.
                    b.Property<int>("NumerTelefonuId");

                    b.Property<int>("RataId");

                    b.Property<int>("Pole5")
                        .HasMaxLength(20);

                    b.Property<string>("WiadomoscId")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.HasIndex("RataId");

                    b.ToTable("SmartSMS_HistoriaWiadomosci", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Pole2");

                    b.Property<int>("UczestnikId");

                    // Numer is NOT NULL and limited to 20 characters. Unlike EPU, PlNumer, it has
                    // no index, so lookups by number scan the table.
                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("SmartSMS_NumerySprawy", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    // ObsluzonyDzien has no generated Id. AktualnaData is the primary key, so the
                    // table holds at most one row per exact timestamp, and the application must
                    // supply that value on insert. The column type stores the value without a time
                    // zone offset.
                    b.Property<DateTime>("AktualnaData")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Pole2");

                    b.Property<bool>("Pole3");

                    b.HasKey("AktualnaData");

                    b.ToTable("SmartSMS_ObsluzoneDni", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // PoczatekDnia and PoczatekRoku are nullable, but PoczatekMiesiaca is not, so
                    // every monitoring period row must carry a month start.
                    b.Property<DateTime?>("PoczatekDnia");

                    b.Property<DateTime>("PoczatekMiesiaca");

                    b.Property<DateTime?>("PoczatekRoku");

                    b.Property<decimal>("Pole5")
                        .HasColumnType("numeric");

                    b.Property<int>("RataId");

                    b.Property<int>("Status");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("SmartSMS_OkresyMonitorowania", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Koniec");

                    b.Property<DateTime>("Poczatek");

                    b.Property<decimal>("Pole4")
                        .HasColumnType("numeric");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("SmartSMS_OkresyPozaMonitorowaniem", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // HasDefaultValue(0) puts a default of 0 on the column. With
                    // ValueGeneratedOnAdd, EF Core leaves the column out of an INSERT when the
                    // property holds the CLR default 0, and the database then applies its default,
                    // which is also 0. A non-zero value is sent as it stands. Pole8 below behaves
                    // the same way.
                    b.Property<int>("Pole2")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataKontroli");

                    b.Property<DateTime>("Pole4");

                    b.Property<DateTime>("Pole5");

                    b.Property<DateTime?>("DataWeryfikacji");

                    b.Property<int>("UczestnikId");

                    b.Property<int>("Pole8")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("WaluszaSprawy");

                    // KwotaSprawy is NOT NULL with unconstrained numeric precision, while
                    // WaluszaSprawy above is a nullable string.
                    b.Property<decimal>("KwotaSprawy")
                        .HasColumnType("numeric");

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("SmartSMS_Raty", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Pole2");

                    b.Property<int>("Pole3");

                    b.Property<int>("Pole4");

                    b.Property<int>("Pole5");

                    b.Property<int>("Pole6")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("SmartSMS_Sprawy", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // MonitorowanaRataId is a plain column with no relationship in this model. The
                    // database link between Rata and Uczestnik runs the other way, through
                    // Rata.UczestnikId.
                    b.Property<int>("MonitorowanaRataId");

                    b.Property<int>("Pole3");

                    b.Property<string>("Pole4")
                        .HasMaxLength(10);

                    // Identyfikator is the only required string on Uczestnik and is capped at 100
                    // characters. Its length is not limited by any index, because it has none.
                    b.Property<string>("Identyfikator")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pole6")
                        .HasMaxLength(11);

                    // SprawaId is the non-nullable foreign key that the relationship section ties
                    // to Sprawa, so every participant belongs to exactly one Sprawa.
                    b.Property<int>("SprawaId");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("SmartSMS_Uczestnicy", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // This is the start of the relationship section. Both foreign keys are
                    // non-nullable shorts, so every ExtColumn must reference an existing DataType
                    // row and an existing ExtTable row. Each of those principals exposes an
                    // ExtColumns collection through WithMany.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataTypeObj")
                        .WithMany("ExtColumns")
                        .HasForeignKey("DataType");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "TableObj")
                        .WithMany("ExtColumns")
                        .HasForeignKey("Table");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // RecordInsert links to ExtDbVersion through DbVersion and to ExtTable through
                    // Table. Both principals expose a RecordInserts collection for navigating
                    // back.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbObj")
                        .WithMany("RecordInserts")
                        .HasForeignKey("DbVersion");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "TableObj")
                        .WithMany("RecordInserts")
                        .HasForeignKey("Table");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // RecordUpdate reaches ExtTable through TableNameId, not through a column
                    // named Table. Its navigations are DbVersionObj and TableNameObj, unlike the
                    // DbObj and TableObj names on RecordInsert.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersionObj")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("DbVersion");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "TableNameObj")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableNameId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // A ValueUpdate must reference both an ExtColumn and a RecordUpdate. This
                    // completes the chain ValueUpdate to RecordUpdate to ExtDbVersion and
                    // ExtTable.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ColumnNameObj")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ColumnNameId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdateIdObj")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // With Cascade, the database deletes an OgnivoWyslanePismo row's
                    // OgnivoNotification rows together with it.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    // Two cascades lead into wierzyciele_ognivo: a row is deleted when either its
                    // OgnivoWyslanePismoDluznik or its OgnivoRachunekBankowy is deleted. Combined
                    // with the cascade from OgnivoWyslanePismo to its Dluznicy, deleting an
                    // OgnivoWyslanePismo row also removes the wierzyciele_ognivo rows of its
                    // dluznicy.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("wierzyciele_ognivo")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "RachunekBankowy")
                        .WithMany("wierzyciele_ognivo")
                        .HasForeignKey("RachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    // Because OgnivoWyslanePismoId is nullable, this relationship is optional: a
                    // response row may reference no OgnivoWyslanePismo at all. The principal
                    // exposes its responses through OgnivoResponses.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoResponses")
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    // Deleting an OgnivoWyslanePismo row deletes each of its
                    // OgnivoWyslanePismoDluznik rows, which the principal reaches through
                    // Dluznicy.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("Dluznicy")
                        .HasForeignKey("WyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    // An OgnivoZajetyRachunek row is deleted when either its OgnivoRachunekBankowy
                    // or its OgnivoWyslanePismo is deleted. Both principals expose these rows as
                    // ZajeteRachunki.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "RachunekBankowy")
                        .WithMany("ZajeteRachunki")
                        .HasForeignKey("RachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("ZajeteRachunki")
                        .HasForeignKey("WyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // WithMany() with no argument means NumerTelefonu has no collection navigation
                    // back to its message history, although deleting a phone number still cascades
                    // to those rows. The link to Rata declares no OnDelete here and does expose
                    // HistoriaWiadomosci on Rata.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Deleting an Uczestnik row deletes its NumerTelefonu rows, and those
                    // deletions cascade further to the HistoriaWiadomosci rows that reference
                    // them.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // OkresMonitorowania and OkresPozaMonitorowaniem both hang off Rata through a
                    // required RataId. Rata exposes them as OkresyMonitorowania and
                    // OkresyPozaMonitorowaniem, and neither relationship declares an OnDelete in
                    // this model.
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

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // Deleting an Uczestnik row also deletes its Rata rows. Rata has no navigation
                    // from Uczestnik back to them, because WithMany() names no collection.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // This closes the SmartSMS cascade chain. Deleting a Sprawa row deletes its
                    // Uczestnik rows, and through them their phone numbers, Rata rows and the
                    // message history tied to those phone numbers.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
