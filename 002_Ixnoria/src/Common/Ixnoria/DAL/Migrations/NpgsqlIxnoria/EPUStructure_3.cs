/*
 * Adds twelve optional text columns, Pole01 through Pole12, to the EPU_KodyKlauzul table in the
 * EPU schema, and removes them again on rollback. EF Core calls Up when the database is moved
 * forward past this migration and Down when it is moved back before it. Every column Up adds has a
 * matching drop in Down. BuildTargetModel records the full entity model as it stands once Up has
 * run, across the EPU, History, Launcher, Shared and SmartSMS schemas. Only the KodyKlauzul entity
 * in that model carries the new columns.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// The DbContext attribute ties this migration to NpgsqlIxnoriaContext, so the tools only apply
    /// it for that context. The Migration attribute gives the ID that EF Core sorts migrations by
    /// and records in its migrations history table once Up succeeds.
    /// </summary>
    [DbContext(typeof(Contexts.NpgsqlIxnoriaContext))]
    [Migration("20220721140017_EPUStructure_3")]
    public class EPUStructure_3 : Migration
    {
        /// <summary>
        /// Runs when the database is updated to this migration or any later one. All twelve columns
        /// are nullable, so rows already in EPU_KodyKlauzul need no default value: each gets NULL
        /// in every new column. No column type is given, so the Npgsql provider uses its default
        /// mapping for string.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Npgsql provider quotes identifiers, so PostgreSQL treats the name as
            // case-sensitive. Raw SQL must write "Pole01" with this exact casing and quoting.
            migrationBuilder.AddColumn<string>(
                name: "Pole01",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Pole02",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Pole03",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Pole04",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            // The names are zero-padded to two digits, so Pole01 through Pole12 sort in numeric
            // order even when compared as text.
            migrationBuilder.AddColumn<string>(
                name: "Pole05",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Pole06",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Pole07",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Pole08",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Pole09",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Pole10",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Pole11",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);

            // This is the last of the twelve columns. Adding another column here needs a matching
            // DropColumn in Down and a matching property in BuildTargetModel, or the three parts
            // fall out of step.
            migrationBuilder.AddColumn<string>(
                name: "Pole12",
                schema: "EPU",
                table: "EPU_KodyKlauzul",
                nullable: true);
        }

        /// <summary>
        /// Runs when the database is rolled back to a migration before this one. Dropping the
        /// columns discards any values stored in them, and running Up again brings the columns back
        /// with every value NULL. The drops are independent of each other, so their order does not
        /// matter.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Schema and table must match the AddColumn call exactly; otherwise PostgreSQL reports
            // that the column does not exist and the drop fails.
            migrationBuilder.DropColumn(
                name: "Pole01",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole02",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole03",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole04",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole05",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole06",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole07",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole08",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole09",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole10",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole11",
                schema: "EPU",
                table: "EPU_KodyKlauzul");

            migrationBuilder.DropColumn(
                name: "Pole12",
                schema: "EPU",
                table: "EPU_KodyKlauzul");
        }

        /// <summary>
        /// Describes the whole model as EF Core sees it once this migration is applied; EF exposes
        /// it as the migration's TargetModel. Entities are named by full type-name strings rather
        /// than CLR types, so later edits to the entity classes do not alter this model.
        /// Properties, keys and indexes come first for every entity, and a second group of Entity
        /// calls near the end adds the relationships.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn makes the Npgsql provider create keys marked ValueGeneratedOnAdd as
            // serial columns backed by a sequence. ProductVersion records the EF Core build that
            // produced the model. PostgreSQL limits identifiers to 63 characters, and EF shortens
            // generated names that are longer, such as index names.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "7.0.0-preview.3.22175.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Adnotacje maps to EPU.EPU_Adnotacje. ProfileIDK, SyndykId and Sygnatura are required
            // strings, and every other property is a non-nullable value type, so no column of this
            // table accepts NULL. Saldo has no explicit column type, so the provider's default
            // decimal mapping applies.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<DateTime>("ModifyDate");

                    b.Property<DateTime>("ModifyDateLocal");

                    b.Property<int>("ParentId");

                    b.Property<string>("ProfileIDK")
                        .IsRequired();

                    b.Property<decimal>("Saldo");

                    b.Property<string>("SyndykId")
                        .IsRequired();

                    b.Property<int>("Value");

                    b.Property<int>("WierzycielId");

                    b.Property<int>("WniosekId");

                    b.Property<string>("Sygnatura")
                        .IsRequired();

                    b.Property<int>("WniosekIdUzupelnienia");

                    b.HasKey("Id");

                    // These are two separate non-unique indexes, one on ModifyDate and one on
                    // ProfileIDK, so duplicate values are allowed in both columns.
                    b.HasIndex("ModifyDate");

                    b.HasIndex("ProfileIDK");

                    b.ToTable("EPU_Adnotacje", "EPU");
                });

            // KodyKlauzul is the entity that Up changes. Pole01 through Pole12 appear here as
            // string properties without IsRequired, which matches nullable: true in Up. PostgreSQL
            // appends added columns to the end of an existing table, so the property order below
            // does not set their position.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<DateTime>("DataPorzadkowa");

                    b.Property<string>("Pole01");

                    b.Property<string>("Pole02");

                    b.Property<string>("Pole03");

                    b.Property<string>("Pole04");

                    b.Property<string>("Pole05");

                    b.Property<string>("Pole06");

                    b.Property<int>("IdKlauzuli");

                    b.Property<bool>("CzyAktywna");

                    // The four Sys... strings are capped at 20 characters, which the provider maps
                    // to varchar(20). A longer value is rejected by the database on insert or
                    // update. None of the four is required, so NULL is allowed.
                    b.Property<string>("SysKlauzulUzytkownika")
                        .HasMaxLength(20);

                    b.Property<string>("SysKlauzulaDodajacego")
                        .HasMaxLength(20);

                    b.Property<string>("SysKlauzulaModyfikujacego")
                        .HasMaxLength(20);

                    b.Property<string>("SysKlauzulaZatwierdzajacego")
                        .HasMaxLength(20);

                    b.Property<bool>("CzyDomyslna");

                    b.Property<bool>("CzyWidoczna");

                    b.Property<string>("NrReferencyjny");

                    b.Property<bool>("CzyWymagana");

                    b.Property<bool>("CzyZablokowana");

                    b.Property<bool>("CzyUsunieta");

                    // WniosekId and SprawaId are long in this entity, whereas Adnotacje stores
                    // WniosekId as int.
                    b.Property<long>("WniosekId");

                    b.Property<long>("SprawaId");

                    b.Property<string>("Pole07");

                    b.Property<string>("Pole08");

                    b.Property<string>("Pole09");

                    b.Property<string>("Pole10");

                    // Sygnatura is the only required string in this entity, so it is the one text
                    // column that must hold a value in every row.
                    b.Property<string>("Sygnatura")
                        .IsRequired();

                    b.Property<int>("Typ");

                    b.Property<string>("Pole11");

                    b.Property<string>("Pole12");

                    b.Property<string>("Opis");

                    b.HasKey("Id");

                    // The index on IdKlauzuli is not unique, so several rows may share the same
                    // IdKlauzuli.
                    b.HasIndex("IdKlauzuli");

                    b.ToTable("EPU_KodyKlauzul", "EPU");
                });

            // In SprawyBlokowane, DataBlokady and DataPorzadkowa are required timestamps.
            // CreateDate, DataOdblokowania, DataZmiany, ModifyDate and ModifyDateLocal are
            // DateTime?, so those five columns accept NULL; a row may hold a DataBlokady value
            // while DataOdblokowania is still NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataBlokady");

                    b.Property<DateTime?>("CreateDate");

                    b.Property<DateTime?>("DataOdblokowania");

                    b.Property<DateTime?>("DataZmiany");

                    b.Property<DateTime>("DataPorzadkowa");

                    b.Property<DateTime?>("ModifyDate");

                    b.Property<DateTime?>("ModifyDateLocal");

                    b.Property<int>("Nk50IdTypuZmiany");

                    // Here SysKlauzulUzytkownika is both required and capped at 20 characters,
                    // unlike the optional column of the same name in KodyKlauzul.
                    b.Property<string>("SysKlauzulUzytkownika")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("NumerSprawy");

                    b.Property<string>("ProfileIDK")
                        .IsRequired();

                    b.Property<string>("Sygnatura")
                        .IsRequired();

                    b.Property<int>("SyndykId");

                    b.Property<int>("TypBlokady");

                    b.Property<string>("UzytkownikBlokujacy")
                        .IsRequired();

                    b.Property<long>("WniosekId");

                    b.HasKey("Id");

                    // Both indexes are non-unique. SyndykId is an int here, whereas Adnotacje
                    // stores SyndykId as a required string.
                    b.HasIndex("DataPorzadkowa");

                    b.HasIndex("SyndykId");

                    b.ToTable("EPU_SprawyBlokowane", "EPU");
                });

            // In Wierzyciele, Nip and Pesel are fixed-length, so the provider maps them to
            // character(10) and character(11). PostgreSQL pads shorter values with spaces, so a
            // 9-character Nip is stored as 10 characters. Regon is variable length, up to 14
            // characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<int>("Nk50IdKrajPochodzenia");

                    b.Property<int>("Nk50IdRolaUczestnika");

                    b.Property<string>("Nip")
                        .IsFixedLength()
                        .HasMaxLength(10);

                    b.Property<string>("Pesel")
                        .IsFixedLength()
                        .HasMaxLength(11);

                    b.Property<string>("Regon")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // With this unique index, no two rows may share a Nip value. Nip is optional,
                    // and by default PostgreSQL does not treat NULLs as equal in a unique index,
                    // so any number of rows may leave Nip NULL.
                    b.HasIndex("Nip")
                        .IsUnique();

                    b.ToTable("EPU_Wierzyciele", "EPU");
                });

            // The History entities use HasColumnName to store properties under column names that
            // differ from the property names. For example, ClrTypeName is stored as CLR_Type_Name
            // and SystemDefine as System_Define. Their short keys are generated on add, like the
            // int keys elsewhere.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // varchar(50) fixes both the type and the length, so a type name longer than
                    // 50 characters fails on insert.
                    b.Property<string>("ClrTypeName")
                        .IsRequired()
                        .HasColumnName("CLR_Type_Name")
                        .HasColumnType("varchar(50)");

                    b.Property<byte>("SystemDefine")
                        .HasColumnName("System_Define");

                    b.HasKey("Id");

                    b.ToTable("DataType", "History");
                });

            // The indexes on DataTypeID and TableID back the foreign keys to DataType and ExtTable
            // that are declared in the relationship group near the end.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("DataTypeID")
                        .HasColumnName("DataType_ID");

                    b.Property<short>("Length")
                        .HasColumnName("Length");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("varchar(128)");

                    b.HasKey("Id");

                    b.HasIndex("DataTypeID");

                    b.HasIndex("TableID");

                    b.ToTable("ExtColumn", "History");
                });

            // ExtDbVersion holds only a key and a Version number. RecordInsert and RecordUpdate
            // point to it through an optional ExtDbVersionID.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Version")
                        .HasColumnName("Version");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersion", "History");
                });

            // ExtTable is the principal for the ExtColumns, RecordInserts and RecordUpdates
            // collections declared later. Its Name is a required varchar(128).
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("varchar(128)");

                    b.Property<byte>("AddInformation");

                    b.HasKey("Id");

                    b.ToTable("ExtTable", "History");
                });

            // RecordInsert stores LastModifyTS as LastModify_TS and TableID as Table_ID. Its
            // ExtDbVersionID has no HasColumnName, so the column keeps the property name, while
            // RecordUpdate maps the same property to ExtDbVersion_ID. Raw SQL that touches both
            // tables must use the two different spellings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("LastModifyTS")
                        .HasColumnName("LastModify_TS");

                    b.Property<short>("DataTypeID")
                        .HasColumnName("DataType_ID");

                    b.Property<short>("Length")
                        .HasColumnName("Length");

                    // RefExtColumnID is nullable, and no relationship in this model uses it, so
                    // the database enforces no foreign key on it.
                    b.Property<int?>("RefExtColumnID")
                        .HasColumnName("RefExtColumnID");

                    b.Property<bool>("UseExtColumn")
                        .HasColumnName("UseExtColumn");

                    b.Property<int>("TableID")
                        .HasColumnName("Table_ID");

                    b.Property<int?>("ExtDbVersionID");

                    // UserHost is an optional varchar(20), while ProfileIDK below is required.
                    b.Property<string>("UserHost")
                        .HasColumnName("UserHost")
                        .HasColumnType("varchar(20)");

                    b.Property<string>("ProfileIDK")
                        .IsRequired()
                        .HasColumnName("ProfileIDK");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionID");

                    b.HasIndex("TableID");

                    b.ToTable("RecordInsert", "History");
                });

            // Scale is a byte, which the provider stores as smallint because PostgreSQL has no
            // single-byte integer type. Name is an optional varchar(128) here, while ExtTable.Name
            // is required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("Scale")
                        .HasColumnName("Scale");

                    b.Property<DateTime>("LastModifyTS")
                        .HasColumnName("LastModify_TS");

                    b.Property<short>("DataTypeID")
                        .HasColumnName("DataType_ID");

                    b.Property<int?>("RefExtColumnID")
                        .HasColumnName("RefExtColumnID");

                    b.Property<int>("TableID")
                        .HasColumnName("Table_ID");

                    b.Property<int?>("ExtDbVersionID")
                        .HasColumnName("ExtDbVersion_ID");

                    b.Property<string>("Name")
                        .HasColumnName("Name")
                        .HasColumnType("varchar(128)");

                    b.Property<short>("Length")
                        .HasColumnName("Length");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionID");

                    b.HasIndex("TableID");

                    b.ToTable("RecordUpdate", "History");
                });

            // ValueBefore and ValueAfter are optional strings in Value_Before and Value_After, so
            // each row records one column's change as text, whatever type DataType_ID names. The
            // indexes on ExtColumnID and RecordUpdateID back the two foreign keys declared later.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("DataTypeID")
                        .HasColumnName("DataType_ID");

                    b.Property<string>("ValueAfter")
                        .HasColumnName("Value_After");

                    b.Property<string>("ValueBefore")
                        .HasColumnName("Value_Before");

                    b.Property<int>("ExtColumnID")
                        .HasColumnName("Ext_Column_ID");

                    b.HasKey("Id");

                    b.HasIndex("ExtColumnID");

                    b.HasIndex("RecordUpdateID");

                    b.ToTable("ValueUpdate", "History");
                });

            // ConfigurationState holds three integers and a Created timestamp, all NOT NULL, in
            // the Launcher schema.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created")
                        .HasColumnName("Created");

                    b.Property<int>("UserId")
                        .HasColumnName("UserId");

                    b.Property<int>("Version")
                        .HasColumnName("Version");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationState", "Launcher");
                });

            // Icon maps to the ImageStorage table rather than a table named Icon, so SQL must use
            // ImageStorage. IconBinarium is a required byte array, which PostgreSQL stores as
            // bytea.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ProfileIDK")
                        .IsRequired()
                        .HasColumnName("ProfileIDK");

                    b.Property<byte[]>("IconBinarium")
                        .IsRequired()
                        .HasColumnName("IconBinarium");

                    b.Property<DateTime>("LastModified")
                        .HasColumnName("LastModified");

                    b.HasKey("Id");

                    b.ToTable("ImageStorage", "Launcher");
                });

            // Both ClientToken and ServerToken are optional strings; only Id must have a value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClientToken");

                    b.Property<string>("ServerToken");

                    b.HasKey("Id");

                    b.ToTable("Token", "Launcher");
                });

            // Configuration lives in the Shared schema, and both NudraUrl and ProfileIDK are NOT
            // NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("NudraUrl")
                        .IsRequired()
                        .HasColumnName("NudraUrl");

                    b.Property<string>("ProfileIDK")
                        .IsRequired()
                        .HasColumnName("ProfileIDK");

                    b.HasKey("Id");

                    b.ToTable("Configuration", "Shared");
                });

            // HistoriaWiadomosci refers to NumerTelefonu through IdNumeruTelefonu and to Rata
            // through IdRata, and both columns are indexed for those foreign keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreateDate");

                    b.Property<int>("IdNumeruTelefonu");

                    b.Property<int>("IdRata");

                    b.Property<int>("IdSprawa")
                        .HasMaxLength(20);

                    b.Property<string>("ProfileIDK")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("IdNumeruTelefonu");

                    b.HasIndex("IdRata");

                    b.ToTable("HistoriaWiadomosci", "SmartSMS");
                });

            // Numer is required and capped at 20 characters. Its index is not unique, so the same
            // Numer may appear in several rows, for example once with IsDeleted true and again
            // with IsDeleted false.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsDeleted");

                    b.Property<int>("SyndykId");

                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("Numer");

                    b.ToTable("NumerTelefonu", "SmartSMS");
                });

            // ObsluzonyDzien has no Id column: the Timestamp itself is the primary key. Each
            // instant can therefore be stored only once, and inserting a second row with the same
            // Timestamp fails with a key violation.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    // The column type is set explicitly to timestamp with time zone, while
                    // CreatedAt and the other DateTime properties use the provider's default
                    // mapping.
                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("CreatedAt");

                    b.Property<bool>("IsDeleted");

                    b.HasKey("Timestamp");

                    b.ToTable("ObsluzonyDzien", "SmartSMS");
                });

            // CreatedAt and ModifiedAt are nullable, while Data is required. Kwota is plain
            // numeric with no precision or scale, so PostgreSQL keeps the value as given; 12.345
            // is stored with three decimals rather than rounded.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("CreatedAt");

                    b.Property<DateTime>("Data");

                    b.Property<DateTime?>("ModifiedAt");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric");

                    b.Property<int>("NumerTelefonuId");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresMonitorowania", "SmartSMS");
                });

            // OkresPozaMonitorowaniem has the same Data, Kwota and RataId columns as
            // OkresMonitorowania. Unlike it, CreatedAt is required here and there is no ModifiedAt
            // or NumerTelefonuId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("Data");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresPozaMonitorowaniem", "SmartSMS");
                });

            // SaldoRaty is unbounded numeric, like Kwota above. Opis is the only string property
            // of Rata and is optional.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // HasDefaultValue(0) gives the column a database default of 0, and EF leaves
                    // the value out of the INSERT while it still holds the CLR default. That CLR
                    // default is also 0, so a new Rata gets DataOplaty 0 whether EF sends the
                    // value or the database fills it in.
                    b.Property<int>("DataOplaty")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("CreatedAt");

                    b.Property<DateTime>("DataWymagalnosci");

                    b.Property<DateTime>("NaliczonaOplataDo");

                    b.Property<DateTime?>("ModifiedAt");

                    b.Property<int>("NumerRaty");

                    // Status follows the same rule as DataOplaty: a new row without an explicit
                    // Status ends up with 0.
                    b.Property<int>("Status")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Opis");

                    b.Property<decimal>("SaldoRaty")
                        .HasColumnType("numeric");

                    b.HasKey("Id");

                    // The index on UczestnikId backs the foreign key to Uczestnik declared in the
                    // relationship group.
                    b.HasIndex("UczestnikId");

                    b.ToTable("Rata", "SmartSMS");
                });

            // Sprawa is the top of the SmartSMS chain: Uczestnik points to it, and Rata and
            // NumerTelefonu point to Uczestnik. It has no index besides the primary key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IdSyndyka");

                    b.Property<int>("NumerSprawy");

                    b.Property<int>("PianoRat");

                    b.Property<int>("Status");

                    b.Property<int>("RokSprawy")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawa", "SmartSMS");
                });

            // PelnaNazwa is required and capped at 100 characters. Nip and Pesel are optional and
            // variable length here, unlike the fixed-length columns of the same names in
            // Wierzyciele.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Nk50UczestnikId");

                    b.Property<int>("SprawaId");

                    b.Property<string>("Nip")
                        .HasMaxLength(10);

                    b.Property<string>("PelnaNazwa")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("Typ");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("Uczestnik", "SmartSMS");
                });

            // From here on, each Entity call only adds relationships to an entity declared above;
            // calling Entity again with the same name extends that entity rather than creating a
            // new one. HasOne names the navigation on the dependent and WithMany names the
            // collection on the principal. For example, DataType.AllExtColumns lists every
            // ExtColumn whose DataTypeID points to that DataType.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("AllExtColumns")
                        .HasForeignKey("DataTypeID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("ExtColumns")
                        .HasForeignKey("TableID");
                });

            // ExtDbVersionID is nullable, so the link to ExtDbVersion is optional and a row may
            // have no version. TableID is a non-nullable int, so every RecordInsert must name an
            // ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtDbVersionID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordInserts")
                        .HasForeignKey("TableID");
                });

            // RecordUpdate follows the same pattern as RecordInsert, with its own RecordUpdates
            // collections on ExtDbVersion and ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ExtDbVersionID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableID");
                });

            // Each ValueUpdate belongs to one ExtColumn and one RecordUpdate, and the ValueUpdates
            // collections on both give each side its list of changed values.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ExtColumnID");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateID");
                });

            // The NumerTelefonu link cascades: deleting a NumerTelefonu deletes every
            // HistoriaWiadomosci row whose IdNumeruTelefonu points to it. WithMany() without a
            // name means NumerTelefonu has no collection leading back to these rows. The Rata link
            // states no delete behavior.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("IdNumeruTelefonu")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("IdRata");
                });

            // Deleting a Uczestnik cascades to its NumerTelefonu rows, and from there on to
            // HistoriaWiadomosci.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Rata.OkresyMonitorowania and Rata.OkresyPozaMonitorowaniem are separate collections
            // over two tables that each use a RataId foreign key.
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

            // With this cascade and the ones on NumerTelefonu and Uczestnik, deleting one Sprawa
            // removes its Uczestnik rows, then their Rata and NumerTelefonu rows, then the
            // HistoriaWiadomosci rows reached through NumerTelefonu.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The cascade from Sprawa to Uczestnik starts the delete chain described above for
            // Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
