/*
 * Adds two non-null integer columns, SznNadawczy and SygAkt, to
 * ixnoria.OgnivoRachunekBankowyDluznika, and removes them again on rollback. EF Core runs Up when
 * the migration is applied and Down when the database is moved back past it. Both methods touch
 * only that one table. BuildTargetModel does not change the database. It records the whole model
 * of MssqlIxnoriaContext as it stands once this migration is in place, across the dziennik,
 * history, launcher, ixnoria, shared and smartsms schemas, so its entry for the changed table has
 * to describe the same two columns that Up creates.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// Ties this migration to MssqlIxnoriaContext. The EF tools only list and apply it for that
    /// context, so it stays separate from migrations of any other context in the solution.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20221020123425_UpdateIxnoriaOgnivoStructure_4")]
    public class UpdateIxnoriaOgnivoStructure_4 : Migration
    {
        /// <summary>
        /// Applies the schema change. Both columns go onto the existing debtor bank-account table
        /// in the "ixnoria" schema.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so rows already in the table need a value when it is added.
            // The default of 0 supplies one. SQL Server refuses to add a NOT NULL column without a
            // default to a table that already holds rows. If the table holds three rows when the
            // migration runs, each of them ends up with SznNadawczy = 0. New rows get whatever
            // value the application writes.
            migrationBuilder.AddColumn<int>(
                name: "SznNadawczy",
                schema: "ixnoria",
                table: "OgnivoRachunekBankowyDluznika",
                nullable: false,
                defaultValue: 0);

            // Works the same way as the column above: NOT NULL int with a default of 0 for rows
            // that already exist. The two AddColumn calls do not depend on each other, so their
            // order has no effect on the result. The default is the only thing that lets this step
            // succeed on a non-empty table.
            migrationBuilder.AddColumn<int>(
                name: "SygAkt",
                schema: "ixnoria",
                table: "OgnivoRachunekBankowyDluznika",
                nullable: false,
                defaultValue: 0);
        }

        /// <summary>
        /// Reverses Up by dropping both columns, which discards every value stored in them. If Up
        /// is applied again later, the columns come back filled with 0, not with the values they
        /// held before. Nothing else in the schema refers to these columns, so they can be dropped
        /// in either order.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the column together with its data. No index or key in the target model uses
            // it, so no other object has to be dropped first.
            migrationBuilder.DropColumn(
                name: "SznNadawczy",
                schema: "ixnoria",
                table: "OgnivoRachunekBankowyDluznika");

            // Second and last step of the rollback. Once it has run, the table has the shape it
            // had before Up.
            migrationBuilder.DropColumn(
                name: "SygAkt",
                schema: "ixnoria",
                table: "OgnivoRachunekBankowyDluznika");
        }

        /// <summary>
        /// Describes every entity of the context with its properties, keys, indexes and
        /// relationships, using entity type names as strings, not CLR types. Nothing here runs
        /// against the database. The EF tools compare this model with the context's current model
        /// when they work out schema differences. Editing it changes what the tooling believes the
        /// schema is, not the schema itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide settings. Identifier names are limited to 128 characters, and integer
            // keys that are generated on add use SQL Server identity columns unless an entity says
            // otherwise.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Table dziennik.Adnotacje with an int identity key. The indexes on CzyAktualna and
            // Dluznik speed up filtering on those columns but do not make their values unique.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // A property without HasColumnName maps to a column with the same name as the
                    // property. That holds for every property in this entity.
                    b.Property<DateTime>("CzasRowniaDo");

                    b.Property<DateTime>("Aktualizacja");

                    b.Property<DateTime>("CzasRowniaOd");

                    b.Property<int>("CzyAktualna");

                    // IsRequired makes the string column NOT NULL. Strings without it are nullable
                    // here, and strings without HasMaxLength map to nvarchar(max).
                    b.Property<string>("Dluznik")
                        .IsRequired();

                    b.Property<decimal>("Kwota");

                    b.Property<string>("Sygnatura")
                        .IsRequired();

                    b.Property<int>("Uwaga1");

                    b.Property<int>("Uwaga2");

                    b.Property<int>("Uwaga3");

                    b.Property<string>("Wierzyciel")
                        .IsRequired();

                    b.Property<int>("WierzycielID");

                    // The key is the identity Id, so SQL Server assigns it when a row is inserted,
                    // starting from its own seed.
                    b.HasKey("Id");

                    b.HasIndex("CzyAktualna");

                    b.HasIndex("Dluznik");

                    b.ToTable("Adnotacje", "dziennik");
                });

            // Table dziennik.KodyKlauzul with an int identity key and one non-unique index, on
            // CzyAktualna. Most of its strings are unbounded and nullable. Tresc is the only
            // required one.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Aktualizacja");

                    b.Property<DateTime>("DataUtworzenia");

                    b.Property<string>("Kod");

                    b.Property<string>("RodzajKlauzuli");

                    b.Property<string>("Wierz");

                    b.Property<string>("Zawod");

                    b.Property<string>("Zobowiazania");

                    b.Property<string>("Opis");

                    b.Property<int>("CzyAktualna");

                    b.Property<bool>("Czetelna");

                    // HasMaxLength(20) maps this string to nvarchar(20) on SQL Server, so a value
                    // of 21 characters or more does not fit in the column. The next three string
                    // properties carry the same limit.
                    b.Property<string>("EPraca")
                        .HasMaxLength(20);

                    b.Property<string>("EPracownika")
                        .HasMaxLength(20);

                    b.Property<string>("Egzotyka")
                        .HasMaxLength(20);

                    b.Property<string>("EmailKontaktowy")
                        .HasMaxLength(20);

                    b.Property<bool>("Emerytura");

                    b.Property<bool>("InformacjaOZmianie");

                    b.Property<string>("Uwagi");

                    b.Property<bool>("Kodik");

                    b.Property<bool>("Maly");

                    b.Property<bool>("MalyDuzy");

                    // long maps to bigint, as does the property that follows.
                    b.Property<long>("MalyDuzyOd");

                    b.Property<long>("MalyDuzyOdDo");

                    b.Property<string>("WierzPGON");

                    b.Property<string>("WierzPrze");

                    b.Property<string>("WierzProf");

                    b.Property<string>("Zrodlo");

                    // Tresc is the only required string in this entity, so inserting a row with it
                    // null fails.
                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.Property<int>("Pesel");

                    b.Property<string>("WierzNazwa");

                    b.Property<string>("WierzAdres");

                    b.Property<string>("Komentarz");

                    b.HasKey("Id");

                    b.HasIndex("CzyAktualna");

                    b.ToTable("KodyKlauzul", "dziennik");
                });

            // Table dziennik.SprawyBlokowane. Rows are found through the non-unique indexes on
            // CzyAktualna and on the bigint SprawaId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Aktualizacja");

                    // DateTime? becomes a nullable datetime2 column, so a row may have no start
                    // time, end time, decision, sent or removal date. DataWpisu and Aktualizacja
                    // are plain DateTime and always need a value.
                    b.Property<DateTime?>("CzasRozpoczeciaBlokady");

                    b.Property<DateTime?>("CzasZakonczeniaBlokady");

                    b.Property<DateTime?>("DataDecyzji");

                    b.Property<DateTime>("DataWpisu");

                    b.Property<DateTime?>("DataWyslania");

                    b.Property<DateTime?>("DataZdjecia");

                    b.Property<int>("CzyAktualna");

                    // Required and limited to 20 characters, so an empty string fits but null does
                    // not.
                    b.Property<string>("Sygnatura")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("DlugIRodzajSprawyID");

                    b.Property<string>("OsobaZakladajacaBlokade")
                        .IsRequired();

                    b.Property<string>("Powod")
                        .IsRequired();

                    b.Property<int>("Status");

                    b.Property<int>("Typ");

                    b.Property<string>("Uzasadnienie")
                        .IsRequired();

                    // long maps to bigint. The index on this column is declared just below, and no
                    // foreign key uses it in this model.
                    b.Property<long>("SprawaId");

                    b.HasKey("Id");

                    b.HasIndex("CzyAktualna");

                    b.HasIndex("SprawaId");

                    b.ToTable("SprawyBlokowane", "dziennik");
                });

            // Table dziennik.Wierzyciele. Its identifier columns use fixed lengths, and it carries
            // a unique index on NumerWierzyciela.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Aktualizacja");

                    b.Property<int>("NumerWierzyciela");

                    b.Property<int>("Status");

                    // IsFixedLength with a max length of 10 maps to nchar(10). SQL Server pads
                    // shorter values with trailing spaces up to 10 characters. The column stays
                    // nullable.
                    b.Property<string>("Nip")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    // Fixed at 11 characters in the same way, nchar(11), and nullable.
                    b.Property<string>("Pesel")
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    // Unlike the two columns above, this one is variable length, nvarchar(14), so
                    // shorter values are stored without padding.
                    b.Property<string>("Regon")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // A unique index: inserting a second row with a NumerWierzyciela already in
                    // the table fails at the database.
                    b.HasIndex("NumerWierzyciela")
                        .IsUnique();

                    b.ToTable("Wierzyciele", "dziennik");
                });

            // Table history.DataType. It uses a smallint identity key, and its column names are
            // set explicitly in lower case, so they differ from the property names.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // varchar(50) is a non-Unicode type, unlike the nvarchar that strings get by
                    // default elsewhere in this model.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("varchar(50)");

                    // byte maps to tinyint, which holds 0 to 255.
                    b.Property<byte>("Size")
                        .HasColumnName("size");

                    b.HasKey("Id");

                    b.ToTable("DataType", "history");
                });

            // Table history.ExtColumn. Its two smallint columns are foreign keys to DataType and
            // ExtTable, set up in the relationship section further down.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("DataTypeId")
                        .HasColumnName("data_type_id");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ext_table_id");

                    // varchar(128) matches the 128-character identifier limit set for the model.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("varchar(128)");

                    b.HasKey("Id");

                    b.HasIndex("DataTypeId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("ExtColumn", "history");
                });

            // Table history.ExtDbVersion: a smallint identity key and an int version. RecordInsert
            // and RecordUpdate rows point to it through DbVersionId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("Version")
                        .HasColumnName("version");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersion", "history");
                });

            // Table history.ExtTable. The Type property has no column name set, so its column is
            // named Type, while Name maps to lower-case name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("varchar(128)");

                    b.Property<byte>("Type");

                    b.HasKey("Id");

                    b.ToTable("ExtTable", "history");
                });

            // Table history.RecordInsert with an int identity key. DbVersionId and TableId are
            // smallint foreign keys, declared below, to ExtDbVersion and ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Date")
                        .HasColumnName("date");

                    b.Property<short>("DbVersionId")
                        .HasColumnName("db_version_id");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    // int? makes key_id nullable, so a row may carry no key value.
                    b.Property<int?>("KeyId")
                        .HasColumnName("key_id");

                    b.Property<bool>("IsDeleted")
                        .HasColumnName("is_deleted");

                    b.Property<int>("RowId")
                        .HasColumnName("row_id");

                    // No column name is set here, so this maps to a column named SessionId. The
                    // matching property on RecordUpdate maps to session_id.
                    b.Property<int?>("SessionId");

                    // varchar(max) holds non-Unicode text of any length and may be null.
                    b.Property<string>("Sql")
                        .HasColumnName("sql")
                        .HasColumnType("varchar(max)");

                    // Required, so a RecordInsert row cannot be saved without a user name.
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnName("user_name");

                    b.HasKey("Id");

                    b.HasIndex("DbVersionId");

                    b.HasIndex("TableId");

                    b.ToTable("RecordInsert", "history");
                });

            // Table history.RecordUpdate. Its shape follows RecordInsert, with an Action byte in
            // place of the IsDeleted and UserName columns. ValueUpdate rows hang off it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // byte maps to tinyint, 0 to 255.
                    b.Property<byte>("Action")
                        .HasColumnName("action");

                    b.Property<DateTime>("Date")
                        .HasColumnName("date");

                    b.Property<short>("DbVersionId")
                        .HasColumnName("db_version_id");

                    b.Property<int?>("KeyId")
                        .HasColumnName("key_id");

                    b.Property<int>("RowId")
                        .HasColumnName("row_id");

                    b.Property<int?>("SessionId")
                        .HasColumnName("session_id");

                    b.Property<string>("Sql")
                        .HasColumnName("sql")
                        .HasColumnType("varchar(max)");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    b.HasKey("Id");

                    b.HasIndex("DbVersionId");

                    b.HasIndex("TableId");

                    b.ToTable("RecordUpdate", "history");
                });

            // Table history.ValueUpdate. Each row ties one ExtColumn to one RecordUpdate. OldValue
            // and NewValue are nullable unbounded strings, so a null on either side can be stored
            // as such.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("ColumnId")
                        .HasColumnName("column_id");

                    b.Property<string>("NewValue")
                        .HasColumnName("new_value");

                    b.Property<string>("OldValue")
                        .HasColumnName("old_value");

                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("record_update_id");

                    b.HasKey("Id");

                    b.HasIndex("ColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdate", "history");
                });

            // Table launcher.ConfigurationState. Its columns have explicit snake_case names and it
            // has no relationships to other tables.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("CreationDate")
                        .HasColumnName("creation_date");

                    b.Property<int>("Status")
                        .HasColumnName("status");

                    b.Property<int>("ToRestart")
                        .HasColumnName("to_restart");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationState", "launcher");
                });

            // Table launcher.Icon. The byte[] property maps to a required varbinary(max) column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name");

                    b.Property<byte[]>("Image")
                        .IsRequired()
                        .HasColumnName("image");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnName("creation_date");

                    b.HasKey("Id");

                    b.ToTable("Icon", "launcher");
                });

            // Table launcher.Token. Both string columns are nullable and unbounded, and there is
            // no index apart from the key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("HashedToken");

                    b.Property<string>("Subject");

                    b.HasKey("Id");

                    b.ToTable("Token", "launcher");
                });

            // Table ixnoria.OgnivoNotification. Its Guid key has no identity annotation, so EF
            // Core creates the value when the entity is added instead of the database.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDate");

                    b.Property<DateTime>("EffectiveDate");

                    b.Property<int>("Status");

                    b.Property<string>("Message")
                        .IsRequired();

                    b.Property<string>("Path");

                    // Non-nullable Guid, so every notification must point to an existing
                    // OgnivoWyslanePismo through the cascade relationship declared below.
                    b.Property<Guid>("EpodaweId");

                    b.HasKey("Id");

                    b.HasIndex("EpodaweId");

                    b.ToTable("OgnivoNotification", "ixnoria");
                });

            // Table ixnoria.OgnivoRachunekBankowy. NrRb is required and unique, so a second row
            // with the same NrRb is rejected.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDate");

                    b.Property<string>("Bank")
                        .IsRequired();

                    b.Property<string>("NrRb")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NrRb")
                        .IsUnique();

                    b.ToTable("OgnivoRachunekBankowy", "ixnoria");
                });

            // The table Up changes. Each row links one OgnivoWyslanePismoDluznik to one
            // OgnivoRachunekBankowy, and both links cascade on delete. The two int properties
            // below are the columns this migration adds.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDate");

                    b.Property<Guid>("OgnivoWyslanePismoDluznikId");

                    // Matches the first AddColumn in Up: int, not nullable. The database default
                    // of 0 appears only in Up, not here.
                    b.Property<int>("SznNadawczy");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    // Matches the second AddColumn in Up in the same way.
                    b.Property<int>("SygAkt");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoDluznikId");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.ToTable("OgnivoRachunekBankowyDluznika", "ixnoria");
                });

            // Table ixnoria.OgnivoResponse. EpodaweId is Guid?, so the link to OgnivoWyslanePismo
            // is optional, and a response may exist with no letter at all.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDate");

                    b.Property<DateTime>("LastUpdate");

                    b.Property<string>("WsOperation")
                        .IsRequired();

                    b.Property<string>("WsResponse");

                    b.Property<Guid?>("EpodaweId");

                    // WsRequest is required, but WsResponse above may be null, so a row can be
                    // stored before any response text is recorded.
                    b.Property<string>("WsRequest")
                        .IsRequired();

                    // short maps to smallint, -32768 to 32767.
                    b.Property<short>("WsId");

                    b.HasKey("Id");

                    b.HasIndex("EpodaweId");

                    b.ToTable("OgnivoResponse", "ixnoria");
                });

            // Table ixnoria.OgnivoSprawdzoneOdpowiedzi. It holds only its Guid key and two
            // timestamps, with no index or relationship.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDate");

                    b.Property<DateTime>("LastUpdate");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi", "ixnoria");
                });

            // Table ixnoria.OgnivoWyslanePismo. OgnivoNotification, OgnivoResponse,
            // OgnivoWyslanePismoDluznik and OgnivoZajetyRachunek all refer to it in the
            // relationship section.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDate");

                    b.Property<DateTime>("DataPisma");

                    b.Property<long>("AdresatSadId");

                    b.Property<Guid>("EpodaweSYNCZajETbl");

                    b.Property<int>("CreatedContextVersion");

                    // decimal? gives a nullable column. No column type is set here, so the
                    // precision comes from the provider's default.
                    b.Property<decimal?>("Kwota");

                    b.Property<string>("AdresatSadNazwa")
                        .IsRequired();

                    b.Property<string>("NadawcaNazwa")
                        .IsRequired();

                    b.Property<string>("OznaczeniePisma")
                        .IsRequired();

                    b.Property<string>("RodzajWiadomosci")
                        .IsRequired();

                    b.Property<string>("Telefon");

                    b.Property<string>("SystemNadawcyNazwa")
                        .IsRequired();

                    b.Property<int>("UserID");

                    b.HasKey("Id");

                    // Unique, so two letters cannot share the same EpodaweSYNCZajETbl Guid.
                    b.HasIndex("EpodaweSYNCZajETbl")
                        .IsUnique();

                    b.ToTable("OgnivoWyslanePismo", "ixnoria");
                });

            // Table ixnoria.OgnivoWyslanePismoDluznik. It is the child of a letter and the parent
            // of OgnivoRachunekBankowyDluznika rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDate");

                    b.Property<DateTime>("LastUpdate");

                    b.Property<int>("Status");

                    b.Property<int>("Typ");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("DebtorId");

                    // WorkName and Nazwa are required. The Pesel, Nip and Regon strings that
                    // follow are nullable and unbounded.
                    b.Property<string>("WorkName")
                        .IsRequired();

                    b.Property<string>("Nazwa")
                        .IsRequired();

                    b.Property<string>("Pesel");

                    b.Property<string>("Nip");

                    b.Property<string>("Regon");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoDluznik", "ixnoria");
                });

            // Table ixnoria.OgnivoZajetyRachunek. It joins a bank account to a letter, and both
            // foreign keys cascade on delete.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationDate");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoZajetyRachunek", "ixnoria");
                });

            // Table shared.Configuration. Path and value are required, lower-case named columns,
            // and Path has no unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasColumnName("path");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("value");

                    b.HasKey("Id");

                    b.ToTable("Configuration", "shared");
                });

            // Table smartsms.HistoriaWiadomosci. NumerTelefonuId and RataId are its foreign keys
            // to NumerTelefonu and Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataInicjation");

                    b.Property<int>("NumerTelefonuId");

                    b.Property<int>("RataId");

                    // The property is an int, so it maps to an int column despite the max length
                    // set on it.
                    b.Property<int>("Idwia")
                        .HasMaxLength(20);

                    b.Property<string>("TrescPelna")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.HasIndex("RataId");

                    b.ToTable("HistoriaWiadomosci", "smartsms");
                });

            // Table smartsms.NumerTelefonu. Telefon is required and at most 20 characters, and
            // UczestnikId ties the number to a participant.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("Aktywny");

                    b.Property<int>("UczestnikId");

                    b.Property<string>("Telefon")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("NumerTelefonu", "smartsms");
                });

            // The key is the Data column with SQL type date, so the table holds at most one row
            // per calendar day. A value of day 5 at 08:00 and another of day 5 at 17:30 both store
            // as day 5 and clash on the key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Data")
                        .HasColumnType("date");

                    b.Property<DateTime>("CzasObslugi");

                    b.Property<bool>("Obsluzony");

                    // A natural key with no value generation, so the caller has to supply Data on
                    // every insert.
                    b.HasKey("Data");

                    b.ToTable("ObsluzonyDzien", "smartsms");
                });

            // Table smartsms.OkresMonitorowania. DataDo and DataZakonczenia are nullable, so a
            // period may still be open.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DataDo");

                    b.Property<DateTime>("DataOd");

                    b.Property<DateTime?>("DataZakonczenia");

                    // decimal(18,2) keeps 18 digits, 2 of them after the point, so the largest
                    // value is 9999999999999999.99.
                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("RataId");

                    b.Property<int>("Ilosc");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresMonitorowania", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataDo");

                    b.Property<DateTime>("DataOd");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresPozaMonitorowaniem", "smartsms");
                });

            // Table smartsms.Rata. HistoriaWiadomosci, OkresMonitorowania and
            // OkresPozaMonitorowaniem all refer to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // ValueGeneratedOnAdd together with HasDefaultValue(0) means EF Core leaves
                    // the column out of the INSERT when the property holds the CLR default, 0, so
                    // the database default fills it in. Since both are 0, the stored value is the
                    // same either way.
                    b.Property<int>("AktualnaSMSe")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataKasacji");

                    b.Property<DateTime>("DataPlatnosci");

                    b.Property<DateTime>("DataWplywu");

                    b.Property<DateTime?>("DataZaplaty");

                    b.Property<int>("UczestnikId");

                    // Same pattern as AktualnaSMSe: a database default of 0, used when the entity
                    // still holds 0 at insert.
                    b.Property<int>("Priorytet")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    // Unlike the Status columns of other entities, which are int, this Status is a
                    // nullable string.
                    b.Property<string>("Status");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("Rata", "smartsms");
                });

            // Table smartsms.Sprawa. Its only index is the key, and Uczestnik refers to it through
            // SprawaId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("LiczbaRat");

                    b.Property<int>("Pesel");

                    b.Property<int>("Status");

                    b.Property<int>("WierzycielId");

                    b.Property<int>("Wydzial")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawa", "smartsms");
                });

            // Table smartsms.Uczestnik. Nip and Pesel are nullable and bounded, Typ is required,
            // and SprawaId links to Sprawa.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("Kod");

                    b.Property<int>("Kolejnosc");

                    b.Property<string>("Nip")
                        .HasMaxLength(10);

                    b.Property<string>("Typ")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("SprawaId");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("Uczestnik", "smartsms");
                });

            // The second pass over the same entity names adds relationships. Calling Entity with a
            // name already used extends that entity type and does not create a new one. Each
            // HasOne names the target type and the navigation on this side, WithMany names the
            // collection on the target, and HasForeignKey names the column defined above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "Type")
                        .WithMany("Columns")
                        .HasForeignKey("DataTypeId");

                    // ExtTable gets a Columns collection. DataType's Columns collection, declared
                    // just above, is a separate navigation on a different type.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // Gives ExtDbVersion a RecordInserts collection, keyed by the smallint
                    // DbVersionId.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("DbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordInserts")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // Mirrors RecordInsert: ExtDbVersion and ExtTable each also get a
                    // RecordUpdates collection.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("DbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // Each ValueUpdate belongs to one ExtColumn and one RecordUpdate, which gives
                    // both parents a ValueUpdates collection.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // Cascade: deleting a letter deletes the notifications that point to it
                    // through EpodaweId.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("EpodaweId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    // Cascade from the debtor. Deleting an OgnivoWyslanePismoDluznik removes its
                    // rows in the table that Up changes, together with their SznNadawczy and
                    // SygAkt values.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("OgnivoRachunekBankowyDluznikas")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Cascade from the bank account as well, so a row here is deleted if either of
                    // its two parents is deleted.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunekBankowyDluznikas")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    // No delete behavior is set on this optional link, unlike the required Ognivo
                    // links around it, which cascade.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoResponses")
                        .HasForeignKey("EpodaweId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    // Cascade chain: deleting a letter deletes its debtors, and through the rule
                    // above their OgnivoRachunekBankowyDluznika rows. One deleted letter with two
                    // debtors holding three accounts each removes 2 + 6 dependent rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoDluzniks")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    // Deleting a bank account removes its OgnivoZajetyRachunek rows, as it does
                    // its OgnivoRachunekBankowyDluznika rows above.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a letter also removes its OgnivoZajetyRachunek rows, alongside its
                    // notifications and debtors.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // WithMany() with no name means NumerTelefonu has no collection back to its
                    // history rows. Deleting a phone number cascades to those rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Rata does have a HistoriaWiadomosci collection. No delete behavior is set on
                    // this link, unlike the phone-number link above.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // A participant has no collection of phone numbers. Deleting a participant
                    // cascades to its numbers, and from there to their message history.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // Gives Rata its OkresyMonitorowania collection, keyed by RataId.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    // Gives Rata its OkresyPozaMonitorowaniem collection, keyed by RataId.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // Deleting a participant also cascades to its Rata rows. Uczestnik exposes no
                    // collection for them.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // This is the top of the smartsms cascade. Deleting one Sprawa deletes its
                    // Uczestnik rows, and those deletes remove their Rata and NumerTelefonu rows
                    // and, through the phone numbers, their HistoriaWiadomosci rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
