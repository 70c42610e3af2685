/*
 * Defines an Entity Framework Core migration for the PostgreSQL context. Up drops five string
 * columns from tables named monitor_step: two in the mie_monitor schema and three in the ognivo
 * schema. Down adds the same five columns back as non-nullable strings with an empty-string
 * default. BuildTargetModel only describes the entity model as it stands once this migration is
 * applied, and changes no schema itself. The migrations runner calls Up or Down, and the class
 * keeps no state between calls.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// The DbContext attribute binds this migration to NpgsqlIxnoriaContext, so only that context's
    /// migrator applies it. The Migration attribute's id string orders it among the context's other
    /// migrations and is the value recorded in the migrations history table once Up succeeds.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20221024142424_UpdateIxnoriaOgnivoStructure_6")]
    public class UpdateIxnoriaOgnivoStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards its data, and Down recreates only empty columns. Each
            // drop is addressed by column, schema and table together, so the monitor_step table in
            // mie_monitor and the one in ognivo are separate targets even though they share a
            // table name.
            migrationBuilder.DropColumn(
                name: "link",
                schema: "mie_monitor",
                table: "monitor_step");

            migrationBuilder.DropColumn(
                name: "link2",
                schema: "mie_monitor",
                table: "monitor_step");

            // From here on, the drops target the ognivo schema's monitor_step table rather than
            // the mie_monitor one.
            migrationBuilder.DropColumn(
                name: "link3",
                schema: "ognivo",
                table: "monitor_step");

            migrationBuilder.DropColumn(
                name: "link4",
                schema: "ognivo",
                table: "monitor_step");

            migrationBuilder.DropColumn(
                name: "link5",
                schema: "ognivo",
                table: "monitor_step");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up column by column with the same names and schemas. Each column is
            // declared NOT NULL, so PostgreSQL needs a default to fill rows that already exist
            // when it is added. The empty-string default supplies it, so every existing row ends
            // up with "" in each restored column rather than the dropped values.
            migrationBuilder.AddColumn<string>(
                name: "link",
                schema: "mie_monitor",
                table: "monitor_step",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "link2",
                schema: "mie_monitor",
                table: "monitor_step",
                nullable: false,
                defaultValue: "");

            // From here on, the restored columns go back into the ognivo schema's monitor_step
            // table, mirroring the last three drops in Up.
            migrationBuilder.AddColumn<string>(
                name: "link3",
                schema: "ognivo",
                table: "monitor_step",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "link4",
                schema: "ognivo",
                table: "monitor_step",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "link5",
                schema: "ognivo",
                table: "monitor_step",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations. SerialColumn makes integer keys marked ValueGeneratedOnAdd
            // map to PostgreSQL serial columns. An identifier length of 63 matches PostgreSQL's
            // limit on names, so EF shortens generated index and constraint names that would be
            // longer.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "3.1.18")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Each Entity block names a model type by its full type name string and lists its
            // properties, key, indexes and table. Value-type properties such as int, DateTime and
            // decimal map to NOT NULL columns because of their type. String properties are
            // nullable unless IsRequired is called, as it is for IndeksSprawy, SymbolKlauzuli and
            // OsobaWprowadzajaca here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // An int key with ValueGeneratedOnAdd takes the serial strategy from the model
                    // annotation, so the database assigns Id on insert.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataZmiany");

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<DateTime>("DataZwolnienia");

                    b.Property<int>("IDSprawyKomornika");

                    b.Property<string>("IndeksSprawy")
                        .IsRequired();

                    b.Property<decimal>("Kwota");

                    b.Property<string>("SymbolKlauzuli")
                        .IsRequired();

                    b.Property<int>("SygnaturaKomornika");

                    b.Property<int>("SymbolKlientaSKP");

                    b.Property<int>("UczestnikPostepowania");

                    b.Property<string>("OsobaWprowadzajaca")
                        .IsRequired();

                    b.Property<int>("UznaniowoscDekretacji");

                    b.HasKey("Id");

                    // Both indexes are non-unique, so several rows may share a case id or case
                    // index value.
                    b.HasIndex("IDSprawyKomornika");

                    b.HasIndex("IndeksSprawy");

                    // ToTable takes the table name and then the schema, so this entity lives in
                    // table Adnotacje of the epu schema.
                    b.ToTable("Adnotacje", "epu");
                });

            // Strings with HasMaxLength become length-limited character varying columns, while
            // strings without it have no length limit. Only OsobaWprowadzajaca is required, so
            // every other string column in this table accepts NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<DateTime>("Pole1");

                    b.Property<string>("KlauzulaProcedura");

                    b.Property<string>("KodKlauzuli");

                    b.Property<string>("Pole2");

                    b.Property<string>("Pole3");

                    b.Property<string>("Pole4");

                    b.Property<string>("Pole5");

                    b.Property<int>("IDSprawyKomornika");

                    b.Property<bool>("Mapowanie");

                    b.Property<string>("Pole6")
                        .HasMaxLength(20);

                    b.Property<string>("Pole7")
                        .HasMaxLength(20);

                    b.Property<string>("Pole8")
                        .HasMaxLength(20);

                    b.Property<string>("Pole9")
                        .HasMaxLength(20);

                    b.Property<bool>("Pole10");

                    b.Property<bool>("Pole11");

                    b.Property<string>("Pole12");

                    b.Property<bool>("Pole13");

                    b.Property<bool>("Pole14");

                    b.Property<bool>("Pole15");

                    // Pole16 and Pole17 are long, so they map to 64-bit integer columns, unlike
                    // the int columns above.
                    b.Property<long>("Pole16");

                    b.Property<long>("Pole17");

                    b.Property<string>("Pole18");

                    b.Property<string>("Pole19");

                    b.Property<string>("Pole20");

                    b.Property<string>("Pole21");

                    b.Property<string>("OsobaWprowadzajaca")
                        .IsRequired();

                    b.Property<int>("UznaniowoscDekretacji");

                    b.Property<string>("Pole22");

                    b.Property<string>("Pole23");

                    b.Property<string>("Pole24");

                    b.HasKey("Id");

                    b.HasIndex("IDSprawyKomornika");

                    b.ToTable("KodyKlauzul", "epu");
                });

            // The DateTime? properties map to nullable timestamp columns, so a row can leave its
            // block start, block end and three of the Pole columns empty. Pole26 is a plain
            // DateTime and is always required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<DateTime?>("PoczatekBlokady");

                    b.Property<DateTime?>("KoniecBlokady");

                    b.Property<DateTime?>("Pole25");

                    b.Property<DateTime>("Pole26");

                    b.Property<DateTime?>("Pole27");

                    b.Property<DateTime?>("Pole28");

                    b.Property<int>("IDSprawyKomornika");

                    // IndeksSprawy is both required and capped at 20 characters, so a NULL or a
                    // 21-character value is rejected by the database.
                    b.Property<string>("IndeksSprawy")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("Powod");

                    b.Property<string>("Wierzyciel")
                        .IsRequired();

                    b.Property<string>("Komornik")
                        .IsRequired();

                    b.Property<int>("Pole29");

                    b.Property<int>("Pole30");

                    b.Property<string>("OsobaWprowadzajaca")
                        .IsRequired();

                    b.Property<long>("SymbolKontrahentaSKP");

                    b.HasKey("Id");

                    b.HasIndex("IDSprawyKomornika");

                    // SymbolKontrahentaSKP is a long, and its index is non-unique like the case-id
                    // index above it.
                    b.HasIndex("SymbolKontrahentaSKP");

                    b.ToTable("SprawyBlokowane", "epu");
                });

            // IsFixedLength combined with HasMaxLength yields fixed-width character(n) columns for
            // Nip (10) and Pesel (11). Regon stays variable-width up to 14 characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<int>("Pole31");

                    b.Property<int>("Pole32");

                    b.Property<string>("Nip")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    b.Property<string>("Pesel")
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    b.Property<string>("Regon")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // The unique index on Pole31 lets no two creditor rows hold the same Pole31
                    // value; a second insert with an existing value fails with a unique-constraint
                    // error.
                    b.HasIndex("Pole31")
                        .IsUnique();

                    b.ToTable("Wierzyciele", "epu");
                });

            // The history entities use short or int keys and often store a property under a
            // different column name through HasColumnName. In those cases the SQL column name
            // differs from the property name used in code.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // Name is stored in the Nazwa column with an explicit varchar(40) type, so
                    // names longer than 40 characters are rejected.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Nazwa")
                        .HasColumnType("character varying(40)");

                    b.Property<byte>("Database")
                        .HasColumnName("Database");

                    b.HasKey("Id");

                    b.ToTable("data_type", "history");
                });

            // DataTypeID and ExtTableID are the foreign keys wired up in the relationship section
            // further down. Each gets its own index so lookups by data type or by table avoid a
            // full scan.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("DataTypeID")
                        .HasColumnName("data_type_id");

                    b.Property<short>("ExtTableID")
                        .HasColumnName("ext_table_id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Nazwa")
                        .HasColumnType("character varying(100)");

                    b.HasKey("Id");

                    b.HasIndex("DataTypeID");

                    b.HasIndex("ExtTableID");

                    b.ToTable("ext_column", "history");
                });

            // A single int column besides the key; RecordInsert and RecordUpdate rows point at
            // these rows through their ext_db_version_id columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Pole33")
                        .HasColumnName("pole33");

                    b.HasKey("Id");

                    b.ToTable("ext_db_version", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Nazwa")
                        .HasColumnType("character varying(100)");

                    b.Property<byte>("Database");

                    b.HasKey("Id");

                    b.ToTable("ext_table", "history");
                });

            // The property named date is stored in column Data, and PkValue is stored in the
            // required column Wartosc. Pole34 and SprawaID are int?, so both columns accept NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("date")
                        .HasColumnName("Data");

                    b.Property<short>("ExtDbVersionID")
                        .HasColumnName("ext_db_version_id");

                    b.Property<short>("ExtTableID")
                        .HasColumnName("ext_table_id");

                    b.Property<int?>("Pole34")
                        .HasColumnName("pole34");

                    b.Property<bool>("Pole35")
                        .HasColumnName("pole35");

                    b.Property<int>("Pole36")
                        .HasColumnName("pole36");

                    // Unlike most history properties, SprawaID has no column-name override, so its
                    // column takes the property name.
                    b.Property<int?>("SprawaID");

                    b.Property<string>("OsobaWprowadzajaca")
                        .HasColumnName("OsobaWprowadzajaca")
                        .HasColumnType("text");

                    b.Property<string>("PkValue")
                        .IsRequired()
                        .HasColumnName("Wartosc");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionID");

                    b.HasIndex("ExtTableID");

                    b.ToTable("record_insert", "history");
                });

            // RecordUpdate mirrors RecordInsert but stores its table reference under the column
            // name table_id instead of ext_table_id. DataTypeID here is a byte column, and no
            // relationship in this model uses it as a foreign key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("DataTypeID")
                        .HasColumnName("data_type_id");

                    b.Property<DateTime>("date")
                        .HasColumnName("Data");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("ext_db_version_id");

                    b.Property<int?>("Pole34")
                        .HasColumnName("pole34");

                    b.Property<int>("Pole36")
                        .HasColumnName("pole36");

                    b.Property<int?>("SprawaID")
                        .HasColumnName("SprawaID");

                    b.Property<string>("OsobaWprowadzajaca")
                        .HasColumnName("OsobaWprowadzajaca")
                        .HasColumnType("text");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("table_id");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("record_update", "history");
                });

            // Each row holds one changed value: the old and new text plus the column it belongs
            // to. ReferenceColumn is the foreign key to ExtColumn and RecordUpdateID is the
            // foreign key to the owning RecordUpdate, both set up in the relationship section.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ReferenceColumn")
                        .HasColumnName("reference_column");

                    b.Property<string>("NewValue")
                        .HasColumnName("new");

                    b.Property<string>("OldValue")
                        .HasColumnName("old");

                    b.Property<int>("RecordUpdateID")
                        .HasColumnName("record_update_id");

                    b.HasKey("Id");

                    b.HasIndex("ReferenceColumn");

                    b.HasIndex("RecordUpdateID");

                    b.ToTable("value_update", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DateTime")
                        .HasColumnName("Data");

                    b.Property<int>("State")
                        .HasColumnName("state");

                    // Property Pole37 is stored in a column named Pole38, so SQL written by hand
                    // must use Pole38.
                    b.Property<int>("Pole37")
                        .HasColumnName("Pole38");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationState", "launcher");
                });

            // Bytes is a required byte[] stored in column Icons as a binary column that cannot be
            // NULL. Title is stored in Nazwa.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnName("Nazwa");

                    b.Property<byte[]>("Bytes")
                        .IsRequired()
                        .HasColumnName("Icons");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnName("created_date");

                    b.HasKey("Id");

                    b.ToTable("Icons", "launcher");
                });

            // Both token strings are optional, so a row may hold neither token.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AccessToken");

                    b.Property<string>("RefreshToken");

                    b.HasKey("Id");

                    b.ToTable("Tokens", "launcher");
                });

            // The Ognivo entities use Guid keys. A Guid key marked ValueGeneratedOnAdd gets its
            // value from EF Core before insert, because the model configures no database default
            // for it. Every Ognivo entity also carries a non-null CreatedDateTime.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDateTime");

                    b.Property<DateTime>("Time");

                    b.Property<int>("Pole39");

                    // ŚrodekElektroniczny is required; Uwagi is the only optional string here.
                    b.Property<string>("ŚrodekElektroniczny")
                        .IsRequired();

                    b.Property<string>("Uwagi");

                    b.Property<Guid>("WyslanePismoID");

                    b.HasKey("Id");

                    b.HasIndex("WyslanePismoID");

                    b.ToTable("OgnivoNotification", "ognivo");
                });

            // Pole41 carries a unique index, so each value can belong to only one bank-account
            // row. Other tables reference these rows through RachunekBankowyID.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDateTime");

                    b.Property<string>("Pole40")
                        .IsRequired();

                    b.Property<string>("Pole41")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("Pole41")
                        .IsUnique();

                    b.ToTable("OgnivoRachunekBankowy", "ognivo");
                });

            // Rows link an OgnivoWyslanePismoDluznik to an OgnivoRachunekBankowy through two Guid
            // foreign keys, each indexed. Both relationships are set to cascade below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDateTime");

                    b.Property<Guid>("WyslanePismoDluznikID");

                    b.Property<int>("Pole42");

                    b.Property<Guid>("RachunekBankowyID");

                    b.Property<int>("Pole43");

                    b.HasKey("Id");

                    b.HasIndex("WyslanePismoDluznikID");

                    b.HasIndex("RachunekBankowyID");

                    b.ToTable("OgnivoRachunekBankowyDluznika", "ognivo");
                });

            // WyslanePismoID is Guid?, so a response can exist without a sent letter. That makes
            // it the only optional link to OgnivoWyslanePismo in this schema.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDateTime");

                    b.Property<DateTime>("Time");

                    b.Property<string>("TypOperacji")
                        .IsRequired();

                    b.Property<string>("NazwaBanku");

                    b.Property<Guid?>("WyslanePismoID");

                    b.Property<string>("Pole44")
                        .IsRequired();

                    b.Property<short>("Pole45");

                    b.HasKey("Id");

                    b.HasIndex("WyslanePismoID");

                    b.ToTable("OgnivoResponse", "ognivo");
                });

            // This entity has no foreign keys and no indexes besides its key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDateTime");

                    b.Property<DateTime>("CzasOdpowiedziOgnivo");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi", "ognivo");
                });

            // Several Ognivo tables point at this entity as their parent. Besides the Id key it
            // has a separate Guid column with a unique index, so two rows cannot share that value
            // even though their Id values differ.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDateTime");

                    b.Property<DateTime>("DataWyslania");

                    b.Property<long>("ElektronicznyMagazyn");

                    b.Property<Guid>("Guid");

                    b.Property<int>("CzyParTK");

                    b.Property<decimal?>("Pole46");

                    b.Property<string>("OsobaWprowadzajaca");

                    b.Property<int>("Pole47");

                    b.HasKey("Id");

                    b.HasIndex("Guid")
                        .IsUnique();

                    b.ToTable("OgnivoWyslanePismo", "ognivo");
                });

            // Imie and Nazwisko are required, while Nip, Pesel and Regon are optional and have no
            // length limit here. OgnivoWyslanePismoID ties each debtor row to its letter.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDateTime");

                    b.Property<DateTime>("DataZlozeniaIdentyfikatora");

                    b.Property<int>("RodzajDokumentuTozsamosci");

                    b.Property<int>("TypDluznika");

                    b.Property<Guid>("OgnivoWyslanePismoID");

                    b.Property<string>("Nip");

                    b.Property<string>("Imie")
                        .IsRequired();

                    b.Property<string>("Nazwisko")
                        .IsRequired();

                    b.Property<string>("SeriaINumerDokumentuTozsamosci");

                    b.Property<string>("Pesel");

                    b.Property<string>("Regon");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoID");

                    b.ToTable("OgnivoWyslanePismoDluznik", "ognivo");
                });

            // Tresc is required text; Pole37 here is a short column in this table, separate from
            // the Pole38 column in the launcher schema.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDateTime");

                    b.Property<Guid>("WyslanePismoID");

                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.Property<short>("Pole37");

                    b.HasKey("Id");

                    b.HasIndex("WyslanePismoID");

                    b.ToTable("OgnivoWyslanePismoTresc", "ognivo");
                });

            // Each row pairs one bank account with one sent letter; both keys are indexed and both
            // relationships cascade.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedDateTime");

                    b.Property<Guid>("RachunekBankowyID");

                    b.Property<Guid>("OgnivoWyslanePismoID");

                    b.HasKey("Id");

                    b.HasIndex("RachunekBankowyID");

                    b.HasIndex("OgnivoWyslanePismoID");

                    b.ToTable("OgnivoZajetyRachunek", "ognivo");
                });

            // Both strings are required and stored in the lowercase columns title and
            // created_user_email.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnName("title");

                    b.Property<string>("CreatedUserEmail")
                        .IsRequired()
                        .HasColumnName("created_user_email");

                    b.HasKey("Id");

                    b.ToTable("Configuration", "shared");
                });

            // Each message row references a phone number and an instalment through indexed int
            // keys. The message text is required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataWyslania");

                    b.Property<int>("NumerTelefonuID");

                    b.Property<int>("RataID");

                    b.Property<int>("TypWiadomosci")
                        .HasMaxLength(20);

                    b.Property<string>("Wiadomosc")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuID");

                    b.HasIndex("RataID");

                    b.ToTable("HistoriaWiadomosci", "smart");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Pole48");

                    b.Property<int>("UczestnikID");

                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnikID");

                    b.ToTable("NumerTelefonu", "smart");
                });

            // The key is the Data column itself, typed as date, so the table holds at most one row
            // per calendar date value and has no generated id. Inserting a second row for a date
            // already present fails on the primary key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Data")
                        .HasColumnType("date");

                    b.Property<DateTime>("DataOd");

                    b.Property<bool>("Pole49");

                    b.HasKey("Data");

                    b.ToTable("ObsluzoneDni", "smart");
                });

            // DataDo and DataWyslaniaWiadomosci are nullable, so a monitoring period can stay
            // open-ended and unsent. Kwota uses an unconstrained numeric column, so no fixed
            // precision or scale is applied.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("DataDo");

                    b.Property<DateTime>("MonitorowanyOd");

                    b.Property<DateTime?>("DataWyslaniaWiadomosci");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric");

                    b.Property<int>("RataID");

                    b.Property<int>("TypWiadomosci");

                    b.HasKey("Id");

                    b.HasIndex("RataID");

                    b.ToTable("OkresMonitorowania", "smart");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Od");

                    b.Property<DateTime>("Do");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric");

                    b.Property<int>("RataID");

                    b.HasKey("Id");

                    b.HasIndex("RataID");

                    b.ToTable("OkresyPozaMonitorowaniem", "smart");
                });

            // Cykliczna and Pole50 have a database default of 0 and are value-generated on add. EF
            // leaves a property like this out of the INSERT when it holds the CLR default, so the
            // database default supplies the value. For example, a new Rata with Cykliczna left at
            // 0 is stored as 0 through the column default. Pole50 set to 3 is sent explicitly and
            // stored as 3.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Cykliczna")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataKolejnejWysylkiWiadomosci");

                    b.Property<DateTime>("DataDo");

                    b.Property<DateTime>("DataOd");

                    // DataOstatniejWysylkiWiadomosci is nullable, so an instalment with no message
                    // sent yet can leave it empty. DataKolejnejWysylkiWiadomosci is always
                    // required.
                    b.Property<DateTime?>("DataOstatniejWysylkiWiadomosci");

                    b.Property<int>("UczestnikID");

                    b.Property<int>("Pole50")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("NumerKonta");

                    b.Property<decimal>("Wartosc")
                        .HasColumnType("numeric");

                    b.HasKey("Id");

                    b.HasIndex("UczestnikID");

                    b.ToTable("Rata", "smart");
                });

            // Sprawa has no indexes besides its key; Uczestnik rows point at it through SprawaID.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IDSprawyKomornika");

                    b.Property<int>("Numer");

                    b.Property<int>("Pole51");

                    b.Property<int>("Pole52");

                    b.Property<int>("Pole38")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawa", "smart");
                });

            // Nazwa is required and capped at 100 characters. Nip and Pesel are optional, capped
            // at 10 and 11 characters, and variable-width, unlike the fixed-width columns in the
            // epu creditor table.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Pole53");

                    b.Property<int>("Pole54");

                    b.Property<string>("Nip")
                        .HasMaxLength(10);

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("SprawaID");

                    b.HasKey("Id");

                    b.HasIndex("SprawaID");

                    b.ToTable("Uczestnicy", "smart");
                });

            // From here, each Entity block is a second pass over a type declared above and adds
            // only relationships. HasOne names the principal type and navigation, WithMany names
            // the inverse collection, and HasForeignKey picks the dependent column. The ExtColumn
            // relationships give no delete behaviour.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("ExtColumns")
                        .HasForeignKey("DataTypeID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ExtTableID");
                });

            // RecordInsert depends on both ExtDbVersion and ExtTable, using the columns
            // ext_db_version_id and ext_table_id declared earlier.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtDbVersionID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtTableID");
                });

            // The navigations here are called DbVersion and Table, unlike RecordInsert's
            // ExtDbVersion and ExtTable. The keys are ExtDbVersionId and ExtTableId, mapped to
            // columns ext_db_version_id and table_id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ExtTableId");
                });

            // A ValueUpdate hangs off both the column it changed and the RecordUpdate it belongs
            // to. Through ReferenceColumn, each value change can be traced to an ExtColumn and
            // from there to its ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ReferenceColumn");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateID");
                });

            // Cascade delete means that removing an OgnivoWyslanePismo row also removes its
            // notifications in the database.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("OgnivoNotification")
                        .HasForeignKey("WyslanePismoID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both parents cascade, so deleting either the debtor row or the bank-account row
            // removes the linking row. Deleting a sent letter removes its debtors through the
            // cascade on OgnivoWyslanePismoDluznik below, and those deletions in turn remove these
            // link rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "WyslanePismoDluznik")
                        .WithMany("OgnivoRachunekBankowyDluznika")
                        .HasForeignKey("WyslanePismoDluznikID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunekBankowyDluznika")
                        .HasForeignKey("RachunekBankowyID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The optional response link sets no OnDelete, unlike the other relationships to
            // OgnivoWyslanePismo, which all cascade.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("OgnivoResponse")
                        .HasForeignKey("WyslanePismoID");
                });

            // Because this cascade exists, deleting one sent letter removes every debtor record
            // filed under it, along with their bank-account links.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("WyslanePismoDluznik")
                        .HasForeignKey("OgnivoWyslanePismoID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Content rows cascade with their letter, as notifications and debtors do.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("OgnivoWyslanePismoTrescs")
                        .HasForeignKey("WyslanePismoID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both parents cascade here too. A seized-account row disappears when either its bank
            // account or its letter is deleted.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "RachunekBankowy")
                        .WithMany("OgnivoZajetyRachunek")
                        .HasForeignKey("RachunekBankowyID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("OgnivoZajetyRachunek")
                        .HasForeignKey("OgnivoWyslanePismoID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() with no argument leaves NumerTelefonu without a collection navigation
            // back to its messages. The phone link cascades, while the Rata link sets no delete
            // behaviour.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("RataID");
                });

            // Phone numbers cascade from their participant, again without a collection navigation
            // on Uczestnik.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Monitoring periods link to Rata through the OkresyMonitorowania collection and set
            // no delete behaviour.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("RataID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("RataID");
                });

            // Rata reaches its participant through a navigation named Dluznik and cascades from
            // it. Deleting an Uczestnik therefore removes its instalments and phone numbers.
            // Through the phone cascade, it also removes message history rows tied to those
            // numbers.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Dluznik")
                        .WithMany()
                        .HasForeignKey("UczestnikID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Participants cascade from their Sprawa, so deleting a case starts the full SmartSMS
            // chain: Sprawa, then Uczestnik, then Rata and NumerTelefonu, then HistoriaWiadomosci
            // through the phone link.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaID")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
