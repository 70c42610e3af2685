/*
 * Drops the unique three-column index WyslanePismoOldNr from ognivo.OgnivoWyslanePismo and records
 * the full entity model that EF Core should see afterwards. Up removes that index. Down recreates
 * an index with the same name and uniqueness over IdDocument, NrPisma and DataGenerowaniaPisma.
 * BuildTargetModel changes no database state. It describes every entity, column type, key and
 * index of NpgsqlIxnoriaContext by string names, so this file does not depend on the current model
 * classes. EF Core calls Up or Down inside its migration pipeline, in the order given by the
 * migration identifier.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;


#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// The DbContext attribute binds this migration to NpgsqlIxnoriaContext, so only that context's
    /// migration history applies it. The identifier in the Migration attribute begins with a
    /// timestamp, and EF Core orders migrations by sorting these identifiers. Renaming it moves the
    /// migration in that order and makes it look unapplied on databases that already recorded the
    /// old identifier.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220912222731_UpdateIxnoriaOgnivoStructure_1")]
    public class UpdateIxnoriaOgnivoStructure_1 : Migration
    {
        /// <summary>
        /// Runs when the database moves forward past this migration. It holds a single schema
        /// operation and writes no data, so the rows of OgnivoWyslanePismo are untouched.
        /// Afterwards, uniqueness on that table rests on the NrPisma unique index that the target
        /// model lists, not on the three-column combination.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PostgreSQL's DROP INDEX fails when no index of this name exists in schema ognivo, so
            // this step expects WyslanePismoOldNr to be present. Index names in PostgreSQL are
            // unique within a schema, so the name and schema alone pick out the index.
            migrationBuilder.DropIndex(
                name: "WyslanePismoOldNr",
                schema: "ognivo",
                table: "OgnivoWyslanePismo");
        }

        /// <summary>
        /// Runs when the database is rolled back to a migration before this one. Up removed no
        /// data, so restoring the index needs no saved values.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // These are database column names, not property names: IdDocument is the column that
            // the DocumentId property maps to. CREATE UNIQUE INDEX fails if two rows share all
            // three values. While NrPisma keeps its own unique index, rows with NrPisma values 'A'
            // and 'B' always differ in the triple, so this rebuild cannot meet such duplicates.
            migrationBuilder.CreateIndex(
                name: "WyslanePismoOldNr",
                schema: "ognivo",
                table: "OgnivoWyslanePismo",
                columns: new[] { "IdDocument", "NrPisma", "DataGenerowaniaPisma" },
                unique: true);
        }

        /// <summary>
        /// Describes the whole model as it stands once Up has run. Entities are named by strings
        /// rather than CLR types, so renaming or deleting a model class later does not stop this
        /// file from compiling.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn makes the integer and smallint keys marked ValueGeneratedOnAdd below
            // into serial-style columns backed by PostgreSQL sequences. A MaxIdentifierLength of
            // 63 matches PostgreSQL's identifier limit, so EF Core shortens any generated key or
            // index name longer than that. ProductVersion records which EF Core version produced
            // this model.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Table Adnotacje in schema EPU. IdKlienta is its only nullable column, and NrEPU,
            // NrPisma and TypDokumentu are NOT NULL text.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // Npgsql quotes every identifier it generates, so mixed-case names such as Id
                    // and DataDodania keep their case in PostgreSQL and must be double-quoted in
                    // raw SQL.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("Id");

                    // A timestamp without time zone column stores no offset, only the clock
                    // reading of the DateTime. Every DateTime column in this model uses this type.
                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataDodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataModyfikacji");

                    b.Property<DateTime>("DataPisma")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataPisma");

                    b.Property<int?>("IdKlienta")
                        .HasColumnType("integer")
                        .HasColumnName("IdKlienta");

                    b.Property<string>("NrEPU")
                        .IsRequired()
                        .HasColumnType("text");

                    // numeric without precision or scale lets PostgreSQL store the decimal
                    // exactly, with no fixed digit count.
                    b.Property<decimal>("NrKlienta")
                        .HasColumnType("numeric");

                    b.Property<string>("NrPisma")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("Status")
                        .HasColumnType("integer")
                        .HasColumnName("Status");

                    b.Property<int>("Typ")
                        .HasColumnType("integer")
                        .HasColumnName("Typ");

                    b.Property<string>("TypDokumentu")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("UzytkownikId")
                        .HasColumnType("integer")
                        .HasColumnName("UzytkownikId");

                    b.HasKey("Id");

                    // Both indexes are non-unique, so many annotation rows may share one NrKlienta
                    // or one NrPisma value.
                    b.HasIndex("NrKlienta");

                    b.HasIndex("NrPisma");

                    b.ToTable("Adnotacje", "EPU");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("Id");

                    // This DataDodania is an integer column, unlike the timestamp columns of the
                    // same name in the other entities. The index below therefore orders rows by
                    // that number.
                    b.Property<int>("DataDodania")
                        .HasColumnType("integer")
                        .HasColumnName("DataDodania");

                    // bytea stores the byte array as given. IsRequired makes the column NOT NULL,
                    // so an empty array is stored but a null is rejected by the database.
                    b.Property<byte[]>("Dane")
                        .IsRequired()
                        .HasColumnType("bytea")
                        .HasColumnName("Dane");

                    // Without HasColumnName the column keeps the property name, DataUpdate.
                    b.Property<DateTime>("DataUpdate")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("Id");

                    b.HasIndex("DataDodania");

                    b.ToTable("KodyKlauzul", "EPU");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("Id");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone");

                    // The property is declared int?, but IsRequired makes the column NOT NULL, so
                    // saving a null IdKlient is rejected by PostgreSQL rather than stored. LoginID
                    // below follows the same rule.
                    b.Property<int?>("IdKlient")
                        .IsRequired()
                        .HasColumnType("integer");

                    b.Property<int?>("LoginID")
                        .IsRequired()
                        .HasColumnType("integer");

                    b.Property<string>("NrEPU")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Nrpisma")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    // The schema name here is lowercase epu, while Adnotacje, KodyKlauzul and
                    // Wierzyciele use EPU. Npgsql quotes schema names, and quoted identifiers in
                    // PostgreSQL are case-sensitive, so this table lives in a different schema
                    // from those three.
                    b.ToTable("SprawyBlokowane", "epu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    // Property and column names differ here: DataDodania and DataModyfikacji are
                    // stored as Data_dodania and Data_modyfikacji, so raw SQL must use the
                    // underscored names.
                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_dodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_modyfikacji");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("text");

                    // IdKlienta is nullable and not indexed, while NrKlienta below is a required
                    // numeric that carries the entity's only secondary index.
                    b.Property<int?>("IdKlienta")
                        .HasColumnType("integer");

                    b.Property<string>("Imie")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NazwaPelna")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NazwaSkrocona")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NrEPU")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal>("NrKlienta")
                        .HasColumnType("numeric");

                    b.Property<string>("NrPisma")
                        .IsRequired()
                        .HasColumnType("text");

                    // Pesel here is unconstrained text, unlike the fixed-width character(11) Pesel
                    // column in OgnivoWyslanePismoDluznik.
                    b.Property<string>("Pesel")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("NrKlienta");

                    b.ToTable("Wierzyciele", "EPU");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    // A smallint key with SerialColumn generation becomes a smallserial column,
                    // whose sequence stops at 32767. Inserting past that value fails. The same
                    // limit applies to the other smallint keys in the History schema.
                    b.Property<short>("TypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasColumnName("TypeId");

                    // varchar(30) means PostgreSQL rejects a SqlName longer than 30 characters
                    // instead of cutting it short.
                    b.Property<string>("SqlName")
                        .IsRequired()
                        .HasColumnType("varchar(30)")
                        .HasColumnName("SqlName");

                    b.HasKey("TypeId");

                    b.ToTable("DataType", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("ColumnId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasColumnName("ColumnId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasColumnName("Name");

                    b.Property<int>("Precision")
                        .HasColumnType("integer")
                        .HasColumnName("Precision");

                    // TableId and TypeId have the same smallint type as the keys of ExtTable and
                    // DataType. Both are indexed below, without uniqueness.
                    b.Property<short>("TableId")
                        .HasColumnType("smallint")
                        .HasColumnName("TableId");

                    b.Property<short>("TypeId")
                        .HasColumnType("smallint")
                        .HasColumnName("TypeId");

                    b.HasKey("ColumnId");

                    b.HasIndex("TableId");

                    b.HasIndex("TypeId");

                    b.ToTable("ExtColumn", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("DbId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasColumnName("DbId");

                    // IsSnapShot and SnapshotDate are both non-nullable, so every row carries a
                    // date, whatever the flag holds.
                    b.Property<bool>("IsSnapShot")
                        .HasColumnType("bool")
                        .HasColumnName("IsSnapShot");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(20)")
                        .HasColumnName("Name");

                    b.Property<DateTime>("SnapshotDate")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("SnapshotDate");

                    // HasMaxLength(20) and varchar(20) agree, so both EF Core metadata and the
                    // database cap VersionGUID at 20 characters.
                    b.Property<string>("VersionGUID")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("VersionGUID");

                    b.HasKey("DbId");

                    b.ToTable("ExtDbVersion", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("TableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasColumnName("TableId");

                    b.Property<short>("DbId")
                        .HasColumnType("smallint")
                        .HasColumnName("DbId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(20)")
                        .HasColumnName("Name");

                    // PrimaryKeyColumnId is stored as varchar(20) text, not as a smallint like
                    // ColumnId in ExtColumn.
                    b.Property<string>("PrimaryKeyColumnId")
                        .IsRequired()
                        .HasColumnType("varchar(20)")
                        .HasColumnName("PrimaryKeyColumnId");

                    // The lower-case first letter of isWatched survives in the database because
                    // the name is quoted, so SQL must write it as "isWatched".
                    b.Property<bool>("isWatched")
                        .HasColumnType("bool")
                        .HasColumnName("isWatched");

                    b.HasKey("TableId");

                    // This non-unique index on DbId allows many ExtTable rows per DbId value.
                    b.HasIndex("DbId");

                    b.ToTable("ExtTable", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<short>("RecordInsertId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasColumnName("RecordInsertId");

                    b.Property<short>("ColumnId")
                        .HasColumnType("smallint")
                        .HasColumnName("ColumnId");

                    b.Property<DateTime>("InsertDate")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("InsertDate");

                    b.Property<short>("RecordUpdateId")
                        .HasColumnType("smallint")
                        .HasColumnName("RecordUpdateId");

                    // UserInsert has no HasColumnName, so its column keeps the property name. It
                    // is NOT NULL text.
                    b.Property<string>("UserInsert")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("RecordInsertId");

                    b.HasIndex("ColumnId");

                    // The unique index on RecordUpdateId allows at most one RecordInsert row for a
                    // given RecordUpdateId, so inserting a second row for the same update fails.
                    b.HasIndex("RecordUpdateId")
                        .IsUnique();

                    b.ToTable("RecordInsert", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<short>("RecordUpdateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasColumnName("RecordUpdateId");

                    b.Property<DateTime>("ModificationDate")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("ModificationDate");

                    b.Property<string>("NameSet")
                        .HasColumnType("text")
                        .HasColumnName("NameSet");

                    // TableRecordPrimaryKey may be null, while TableRecordTableId is a required
                    // smallint.
                    b.Property<int?>("TableRecordPrimaryKey")
                        .HasColumnType("integer")
                        .HasColumnName("TableRecordPrimaryKey");

                    b.Property<short>("TableRecordTableId")
                        .HasColumnType("smallint")
                        .HasColumnName("TableRecordTableId");

                    b.Property<bool>("isDeleted")
                        .HasColumnType("bool")
                        .HasColumnName("isDeleted");

                    b.Property<bool>("isWatched")
                        .HasColumnType("bool")
                        .HasColumnName("isWatched");

                    // rekordGUID is nullable text with a non-unique index, so several update rows
                    // may share one value, and any number may leave it null.
                    b.Property<string>("rekordGUID")
                        .HasColumnType("text")
                        .HasColumnName("rekordGUID");

                    b.Property<int?>("recordInsertId")
                        .HasColumnType("integer")
                        .HasColumnName("recordInsertId");

                    b.Property<string>("sprawaId")
                        .HasColumnType("text")
                        .HasColumnName("sprawaId");

                    // uczestnikId is a bigint (long?), the only 64-bit column in this entity.
                    b.Property<long?>("uczestnikId")
                        .HasColumnType("bigint")
                        .HasColumnName("uczestnikId");

                    b.Property<int?>("wierzycielId")
                        .HasColumnType("integer")
                        .HasColumnName("wierzycielId");

                    b.HasKey("RecordUpdateId");

                    b.HasIndex("rekordGUID");

                    b.ToTable("RecordUpdate", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // ValueUpdateid is an integer serial key. Its sequence reaches 2147483647,
                    // against 32767 for the smallint-keyed History tables.
                    b.Property<int>("ValueUpdateid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ValueUpdateid");

                    b.Property<short>("ColumnId")
                        .HasColumnType("smallint")
                        .HasColumnName("ColumnId");

                    // ModificationJson is NOT NULL text. Because the type is text and not json,
                    // PostgreSQL does not check that the content parses as JSON.
                    b.Property<string>("ModificationJson")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("ModificationJson");

                    b.Property<short>("RecordUpdateId")
                        .HasColumnType("smallint")
                        .HasColumnName("RecordUpdateId");

                    b.HasKey("ValueUpdateid");

                    // Non-unique indexes on ColumnId and RecordUpdateId allow many value rows per
                    // column and per update.
                    b.HasIndex("ColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdate", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("ClientID")
                        .HasColumnType("integer")
                        .HasColumnName("ClientID");

                    b.Property<bool>("IsDefault")
                        .HasColumnType("boolean")
                        .HasColumnName("IsDefault");

                    b.Property<string>("ServerAddress")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("ServerAddress");

                    b.Property<string>("ServerAlias")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("ServerAlias");

                    b.HasKey("ID");

                    // IsDefault has a plain index, not a unique one, so the database allows
                    // several rows with IsDefault true. Only ServerAddress below is unique.
                    b.HasIndex("IsDefault");

                    b.HasIndex("ServerAddress")
                        .IsUnique();

                    b.ToTable("ConfigurationState", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("IconId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("IconId");

                    b.Property<string>("CachedFileHash")
                        .HasColumnType("text")
                        .HasColumnName("CachedFileHash");

                    b.Property<string>("FileParams")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("FileParams");

                    // IconImage is required bytea, so every icon row carries image bytes, possibly
                    // zero of them, but never null.
                    b.Property<byte[]>("IconImage")
                        .IsRequired()
                        .HasColumnType("bytea")
                        .HasColumnName("IconImage");

                    b.HasKey("IconId");

                    // FileParams is unique, so inserting a second icon with the same FileParams
                    // text fails. CachedFileHash above may be null.
                    b.HasIndex("FileParams")
                        .IsUnique();

                    b.ToTable("Icon", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("LoginUser")
                        .HasColumnType("text")
                        .HasColumnName("LoginUser");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Password");

                    b.Property<string>("RefreshToken")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("RefreshToken");

                    b.Property<string>("ServerAddress")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("ServerAddress");

                    b.Property<string>("ServerDomain")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("ServerDomain");

                    b.Property<bool>("ShowNoLoginDialog")
                        .HasColumnType("boolean")
                        .HasColumnName("ShowNoLoginDialog");

                    // TokenExpire is a required bigint, so it holds a 64-bit value for every row.
                    b.Property<long>("TokenExpire")
                        .HasColumnType("bigint")
                        .HasColumnName("TokenExpire");

                    b.HasKey("ID");

                    // LoginUser is nullable and its index is non-unique, so several token rows may
                    // share one login, and rows without a login are allowed.
                    b.HasIndex("LoginUser");

                    // Entity Token is stored in table LauncherToken in schema launcher, so the
                    // table name differs from the entity name.
                    b.ToTable("LauncherToken", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // Guid keys marked ValueGeneratedOnAdd do not use a sequence. EF Core
                    // generates the Guid itself when a new entity is added without one. The other
                    // uuid keys marked this way below behave the same.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("Id");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Created");

                    // DocumentId here is nullable text, whereas the DocumentId property of
                    // OgnivoWyslanePismo is a uuid stored in column IdDocument.
                    b.Property<string>("DocumentId")
                        .HasColumnType("text")
                        .HasColumnName("DocumentId");

                    b.Property<DateTime>("EventDateTime")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("EventDateTime");

                    b.Property<string>("EventMessage")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("EventMessage");

                    b.Property<string>("EventType")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("EventType");

                    b.HasKey("Id");

                    b.ToTable("OgnivoNotification", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataDodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataModyfikacji");

                    b.Property<string>("Swift")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Swift");

                    b.Property<string>("Waluta")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Waluta");

                    b.HasKey("ID");

                    // Entity OgnivoRachunekBankowy is stored in table OgnivoRachunkiBankowe. Only
                    // the key is indexed.
                    b.ToTable("OgnivoRachunkiBankowe", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataDodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataModyfikacji");

                    // The property is declared int?, but IsRequired makes the column NOT NULL.
                    // NaSpecjInstProwEgz below stays nullable.
                    b.Property<int?>("IdOzpInstytucja")
                        .IsRequired()
                        .HasColumnType("integer");

                    b.Property<int?>("NaSpecjInstProwEgz")
                        .HasColumnType("integer");

                    // Property NrRachunku is stored in column NumerRachunku, and
                    // NrRachunkuFormatowany in column NumerRachunkuFormatowany. Raw SQL must use
                    // the column names.
                    b.Property<string>("NrRachunku")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("NumerRachunku");

                    b.Property<string>("NrRachunkuFormatowany")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("NumerRachunkuFormatowany");

                    b.Property<Guid>("OgnivoSprawaId")
                        .HasColumnType("uuid")
                        .HasColumnName("OgnivoSprawaId");

                    b.Property<string>("RachunekKodUkryty")
                        .HasColumnType("text")
                        .HasColumnName("RachunekKodUkryty");

                    b.Property<bool>("RachunekOwnersFlag")
                        .HasColumnType("boolean")
                        .HasColumnName("RachunekOwnersFlag");

                    b.HasKey("ID");

                    b.HasIndex("IdOzpInstytucja");

                    // This composite unique index allows a formatted account number only once per
                    // OgnivoSprawaId. For example, number X under sprawa A and again under sprawa
                    // B is accepted, but X twice under A is rejected.
                    b.HasIndex("OgnivoSprawaId", "NrRachunkuFormatowany")
                        .IsUnique();

                    b.ToTable("OgnivoRachunkiBankoweDluznika", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataDodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataModyfikacji");

                    b.Property<DateTime>("DataPisma")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataPisma");

                    // DataZaplaty and Kwota are nullable, so a response may have no payment date
                    // or amount.
                    b.Property<DateTime?>("DataZaplaty")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("IdDocument")
                        .HasColumnType("integer");

                    b.Property<decimal?>("Kwota")
                        .HasColumnType("numeric");

                    // Property NrDokumentuOgnivo is stored in column IdOgnivoWyslanePismo.
                    // NrPismaOgnivo below keeps its own name.
                    b.Property<Guid>("NrDokumentuOgnivo")
                        .HasColumnType("uuid")
                        .HasColumnName("IdOgnivoWyslanePismo");

                    b.Property<Guid>("NrPismaOgnivo")
                        .HasColumnType("uuid");

                    // This column and OgnivoWyslanePismoDluznikID below are nullable and are each
                    // indexed.
                    b.Property<int?>("OgnivoStatusOdpowiedziRachunkiBankowe_Id")
                        .HasColumnType("integer");

                    b.Property<Guid?>("OgnivoWyslanePismoDluznikID")
                        .HasColumnType("uuid");

                    b.Property<int>("StatusOdpowiedzi")
                        .HasColumnType("integer");

                    b.Property<Guid>("UniqueNumber")
                        .HasColumnType("uuid");

                    b.HasKey("ID");

                    b.HasIndex("OgnivoStatusOdpowiedziRachunkiBankowe_Id");

                    b.HasIndex("OgnivoWyslanePismoDluznikID");

                    // UniqueNumber is indexed without IsUnique, so the database does not stop two
                    // responses from sharing a value.
                    b.HasIndex("UniqueNumber");

                    b.ToTable("OgnivoResponse", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("Id");

                    // DataDodania and DataModyfikacji are nullable here, unlike the required
                    // timestamps of the same names in the other Ognivo entities.
                    b.Property<DateTime?>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataDodania");

                    b.Property<DateTime>("DataGenerowaniaPisma")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataModyfikacji");

                    b.Property<DateTime?>("DataWyslania")
                        .HasColumnType("timestamp without time zone");

                    // Property DocumentId is stored in column IdDocument. This is the column that
                    // Down names when it rebuilds WyslanePismoOldNr.
                    b.Property<Guid>("DocumentId")
                        .HasColumnType("uuid")
                        .HasColumnName("IdDocument");

                    b.Property<bool>("IndywidualneUzaleznienieRekwizytow")
                        .HasColumnType("boolean");

                    b.Property<int>("NrDlaPisma")
                        .HasColumnType("integer");

                    b.Property<string>("NrPisma")
                        .IsRequired()
                        .HasColumnType("text");

                    // OgnivoSprawaId is stored as IdOgnivoSprawa, and WielkoscDlugu below as
                    // Wielkosc_zobowiazania.
                    b.Property<Guid>("OgnivoSprawaId")
                        .HasColumnType("uuid")
                        .HasColumnName("IdOgnivoSprawa");

                    b.Property<int>("StatusWyslania")
                        .HasColumnType("integer");

                    b.Property<decimal>("WielkoscDlugu")
                        .HasColumnType("numeric")
                        .HasColumnName("Wielkosc_zobowiazania");

                    b.HasKey("Id");

                    // This entity lists only these two indexes, the state after Up:
                    // WyslanePismoOldNr is absent, and DataGenerowaniaPisma keeps a non-unique
                    // index for ordering and range lookups.
                    b.HasIndex("DataGenerowaniaPisma");

                    // With NrPisma unique on its own, no two rows share NrPisma, so any column set
                    // that contains NrPisma is distinct too. Dropping the three-column index
                    // therefore does not loosen uniqueness for those columns.
                    b.HasIndex("NrPisma")
                        .IsUnique();

                    b.ToTable("OgnivoWyslanePismo", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataDodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataModyfikacji");

                    b.Property<DateTime?>("DataSmierci")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataSmierci");

                    b.Property<DateTime?>("DataUrodzenia")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataUrodzenia");

                    // DlugNaDzien is a required string capped at 20 characters (character
                    // varying(20)).
                    b.Property<string>("DlugNaDzien")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)")
                        .HasColumnName("DlugNaDzien");

                    b.Property<string>("Imie")
                        .IsRequired()
                        .HasColumnType("text");

                    // IndywidualneUzaleznienieRekwizytow is an integer here, while
                    // OgnivoWyslanePismo stores a boolean under the same name.
                    b.Property<int>("IndywidualneUzaleznienieRekwizytow")
                        .HasColumnType("integer")
                        .HasColumnName("IndywidualneUzaleznienieRekwizytow");

                    b.Property<bool>("IsFirmaZagraniczna")
                        .HasColumnType("boolean");

                    // IsOdrzucony and IsWstrzymaneWysylki are nullable integers, unlike the Is…
                    // flags around them, which are required booleans.
                    b.Property<int?>("IsOdrzucony")
                        .HasColumnType("integer");

                    b.Property<int?>("IsWstrzymaneWysylki")
                        .HasColumnType("integer");

                    b.Property<bool>("IsZablokowaneWysylki")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsZobowiazanie100KrsTooSmall")
                        .HasColumnType("boolean");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Nazwa");

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NrDlaPisma")
                        .IsRequired()
                        .HasColumnType("text");

                    // character(11) is fixed width. PostgreSQL pads a shorter value with spaces
                    // and rejects a longer one, so a 10-character Pesel is read back with one
                    // trailing space.
                    b.Property<string>("Pesel")
                        .IsRequired()
                        .HasMaxLength(11)
                        .HasColumnType("character(11)")
                        .HasColumnName("Pesel");

                    // Regon follows the same padding rule at width 14 but may be null.
                    b.Property<string>("Regon")
                        .HasMaxLength(14)
                        .HasColumnType("character(14)")
                        .HasColumnName("Regon");

                    b.HasKey("ID");

                    // NrDlaPisma is indexed without uniqueness and is text here, while
                    // OgnivoWyslanePismo stores an integer NrDlaPisma.
                    b.HasIndex("NrDlaPisma");

                    b.ToTable("OgnivoWyslanePismoDluznik", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataDodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("DataModyfikacji");

                    b.Property<Guid>("OgnivoPisma")
                        .HasColumnType("uuid")
                        .HasColumnName("OgnivoPisma");

                    // OgnivoResponseId is stored in column OgnivoResponse, and
                    // OgnivoResponseRachunekId in column OgnivoResponseRachunek.
                    b.Property<Guid>("OgnivoResponseId")
                        .HasColumnType("uuid")
                        .HasColumnName("OgnivoResponse");

                    b.Property<Guid>("OgnivoResponseRachunekId")
                        .HasColumnType("uuid")
                        .HasColumnName("OgnivoResponseRachunek");

                    b.Property<DateTime?>("OgnivoResponseZaplataData")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("OgnivoResponseZaplataData");

                    // The payment amount is required numeric, while the payment date above may be
                    // null.
                    b.Property<decimal>("OgnivoResponseZaplataKwota")
                        .HasColumnType("numeric")
                        .HasColumnName("OgnivoResponseZaplataKwota");

                    b.Property<string>("OpisZajetegoRachunku")
                        .HasColumnType("text")
                        .HasColumnName("OpisZajetegoRachunku");

                    b.Property<int?>("RodzajKwoty")
                        .HasColumnType("integer");

                    // RozstrzygniecieId is stored in column Rozstrzygniecie and indexed below
                    // without uniqueness.
                    b.Property<Guid>("RozstrzygniecieId")
                        .HasColumnType("uuid")
                        .HasColumnName("Rozstrzygniecie");

                    b.Property<Guid>("WierzycielID")
                        .HasColumnType("uuid");

                    b.HasKey("ID");

                    b.HasIndex("OgnivoPisma");

                    // The unique index on the OgnivoResponse column allows at most one row here
                    // for each response value.
                    b.HasIndex("OgnivoResponseId")
                        .IsUnique();

                    b.HasIndex("RozstrzygniecieId");

                    b.ToTable("OgnivoZajetyRachunek", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    // Configuration_JSON is stored as bytea, so the database sees raw bytes, not
                    // text or JSON.
                    b.Property<byte[]>("Configuration_JSON")
                        .IsRequired()
                        .HasColumnType("bytea")
                        .HasColumnName("Configuration_JSON");

                    b.Property<string>("ServerAdress")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("ServerAdress");

                    b.HasKey("ID");

                    // ServerAdress, spelled as in the column name, is unique, so a second
                    // configuration row for the same address fails.
                    b.HasIndex("ServerAdress")
                        .IsUnique();

                    b.ToTable("Configuration", "shared");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    // These property names already contain underscores, and with no HasColumnName
                    // they are the column names too.
                    b.Property<DateTime>("Data_dodania")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Data_modyfikacji")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("ID_Typ_Wiadomosci")
                        .HasColumnType("integer");

                    b.Property<string>("Nr_Telefonu")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Odpowiedz_Wiadomosci")
                        .HasColumnType("text");

                    // RataID is nullable and indexed without uniqueness, so many messages may
                    // share one RataID, or have none.
                    b.Property<Guid?>("RataID")
                        .HasColumnType("uuid");

                    b.Property<int>("Status_Wyslania")
                        .HasColumnType("integer");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("Typ_Wiadomosci")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.HasIndex("RataID");

                    b.ToTable("HistoriaWiadomosci", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // The key is the phone number text itself, with no value generation. The
                    // caller must set Nr_Telefonu before insert, and each number occupies one row
                    // tied to a single Sprawa_ID.
                    b.Property<string>("Nr_Telefonu")
                        .HasColumnType("text");

                    b.Property<Guid>("Sprawa_ID")
                        .HasColumnType("uuid");

                    b.HasKey("Nr_Telefonu");

                    // A non-unique Sprawa_ID index allows many numbers per sprawa.
                    b.HasIndex("Sprawa_ID");

                    b.ToTable("NumeryTelefonow", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_dodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_modyfikacji");

                    // RataID is required and its index is non-unique, so many ObsluzonyDzien rows
                    // may point at one Rata.
                    b.Property<Guid>("RataID")
                        .HasColumnType("uuid");

                    b.HasKey("ID");

                    b.HasIndex("RataID");

                    b.ToTable("ObsluzoneDni", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_dodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_modyfikacji");

                    // Data_Od and Data_Od_RTF are required timestamps, while Uwagi_RTF and
                    // Uwagi_Sys below may be null.
                    b.Property<DateTime>("Data_Od")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Data_Od_RTF")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Uwagi_RTF")
                        .HasColumnType("text");

                    b.Property<string>("Uwagi_Sys")
                        .HasColumnType("text");

                    b.Property<Guid>("Uzytkownik_RTF_ID")
                        .HasColumnType("uuid");

                    b.Property<Guid>("Uzytkownik_Sys_ID")
                        .HasColumnType("uuid");

                    b.Property<bool>("Walidacja_RTF")
                        .HasColumnType("boolean");

                    b.Property<bool>("Walidacja_Sys")
                        .HasColumnType("boolean");

                    b.HasKey("ID");

                    // Two separate non-unique indexes let queries filter by either user id.
                    b.HasIndex("Uzytkownik_RTF_ID");

                    b.HasIndex("Uzytkownik_Sys_ID");

                    b.ToTable("OkresyMonitorowania", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_dodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_modyfikacji");

                    // Data_Do and Data_Od are both required. The schema places no check on their
                    // order.
                    b.Property<DateTime>("Data_Do")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Data_Od")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Uwagi_RTF")
                        .HasColumnType("text");

                    b.Property<Guid>("Uzytkownik_RTF_ID")
                        .HasColumnType("uuid");

                    b.Property<bool>("Walidacja_RTF")
                        .HasColumnType("boolean");

                    b.HasKey("ID");

                    b.HasIndex("Uzytkownik_RTF_ID");

                    b.ToTable("OkresyPozaMonitorowaniem", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_dodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_modyfikacji");

                    // Kwota and PozostalaKwota are required numeric columns without fixed
                    // precision.
                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric");

                    b.Property<decimal>("PozostalaKwota")
                        .HasColumnType("numeric");

                    b.Property<DateTime>("Termin_Splaty")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("Wymagana_Ilosc_Obsluzen")
                        .HasColumnType("integer");

                    b.Property<Guid?>("Zwiazana_z_korespondencja__Wiadomosc_tekstowa_ID")
                        .HasColumnType("uuid");

                    b.Property<Guid?>("Zwiazana_z_korespondencja__Wiadomosc_wyjsciowa_ID")
                        .HasColumnType("uuid");

                    b.Property<Guid?>("Zwiazana_z_okresami_monitorowania_ID")
                        .HasColumnType("uuid");

                    b.Property<Guid>("Zwiazana_z_sprawa_ID")
                        .HasColumnType("uuid");

                    b.Property<Guid>("Zwiazana_z_uczestnikiem_dluznik_ID")
                        .HasColumnType("uuid");

                    b.HasKey("ID");

                    // PostgreSQL treats NULLs as distinct in unique indexes, so any number of rows
                    // may leave these two IDs empty, but a non-null ID may appear in only one Rata
                    // row.
                    b.HasIndex("Zwiazana_z_korespondencja__Wiadomosc_tekstowa_ID")
                        .IsUnique();

                    b.HasIndex("Zwiazana_z_korespondencja__Wiadomosc_wyjsciowa_ID")
                        .IsUnique();

                    b.HasIndex("Zwiazana_z_okresami_monitorowania_ID");

                    // This unique index allows at most one Rata per exact Termin_Splaty for a
                    // given sprawa and uczestnik pair. Two rows for the same pair due at the same
                    // timestamp are rejected. The same timestamp under another uczestnik is
                    // accepted, and so is one a second later, because the column keeps the time of
                    // day.
                    b.HasIndex("Termin_Splaty", "Zwiazana_z_sprawa_ID", "Zwiazana_z_uczestnikiem_dluznik_ID")
                        .IsUnique();

                    b.ToTable("Raty", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    // This column and Automatyczna_odpowiedz_SMS below are nullable text.
                    b.Property<string>("Adres_URL_do_wniosku_EPU")
                        .HasColumnType("text")
                        .HasColumnName("Adres_URL_do_wniosku_EPU");

                    b.Property<string>("Automatyczna_odpowiedz_SMS")
                        .HasColumnType("text");

                    b.Property<Guid?>("Client_Aktywnego_Numeru_ID")
                        .HasColumnType("uuid");

                    b.Property<bool>("CzyMonitorowac")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_dodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_modyfikacji");

                    b.Property<DateTime>("Data_Utworzenia")
                        .HasColumnType("timestamp without time zone");

                    // IdOgnivoSprawy and IdUtworzenia are required uuids without indexes.
                    b.Property<Guid>("IdOgnivoSprawy")
                        .HasColumnType("uuid");

                    b.Property<Guid>("IdUtworzenia")
                        .HasColumnType("uuid");

                    b.Property<string>("Nr_EPU")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<Guid?>("Numer_aktywny_ID")
                        .HasColumnType("uuid");

                    // Powod_Status_Smart_SMS is NOT NULL, so an empty string is stored where there
                    // is nothing to record.
                    b.Property<string>("Powod_Status_Smart_SMS")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("Rok_Zlozenia")
                        .HasColumnType("integer");

                    b.Property<Guid?>("Status_Monitowania_ID")
                        .HasColumnType("uuid");

                    b.Property<Guid?>("Status_Smart_SMS_ID")
                        .HasColumnType("uuid");

                    b.HasKey("ID");

                    // Nr_EPU is indexed without uniqueness, so several Sprawy rows may share one
                    // Nr_EPU.
                    b.HasIndex("Nr_EPU");

                    b.HasIndex("Numer_aktywny_ID");

                    b.HasIndex("Status_Smart_SMS_ID");

                    b.ToTable("Sprawy", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_dodania");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp without time zone")
                        .HasColumnName("Data_modyfikacji");

                    // The column keeps the property's spelling, Dane_wierzyciea_Jsons. It is
                    // required text.
                    b.Property<string>("Dane_wierzyciea_Jsons")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Typ_uczestnika")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    // Uczestnicy has no index besides its primary key.
                    b.ToTable("Uczestnicy", "smartsms");
                });
#pragma warning restore 612, 618
        }
    }
}
