/*
 * Defines an Entity Framework Core migration for the PostgreSQL context. Up adds four columns to
 * public.KodyKlauzul: two non-null booleans with database defaults and two nullable timestamps. It
 * then runs a read-only query against the PostgreSQL enum catalog. Down drops the same four
 * columns, so the table's shape comes back but the values held in them are lost. BuildTargetModel
 * describes the whole model as it stands after this step, by entity and property name strings:
 * tables, column types, keys, indexes, seed rows for ColumnTypes, and the foreign keys that tie
 * the History, Ognivo, Shared and SmartSMS entities together.
 */
#pragma warning disable 1591

using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// Binds this migration to NpgsqlIxnoriaContext. It is applied only when that context's
    /// migrations are run.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20221207155051_EPUStructure_4")]
    public class EPUStructure_4 : Migration
    {
        /// <summary>
        /// Applies the schema change forward. The two boolean columns are non-null, so each carries
        /// a default that PostgreSQL uses to fill rows already in the table. The two timestamp
        /// columns are nullable and need no default. The catalog query runs last, after the table
        /// has its new shape.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds STATUS as NOT NULL with default true. When the table already holds rows,
            // PostgreSQL writes true into every one of them. For example, 500 existing rows all
            // read STATUS = true right after Up. Without the default, adding a NOT NULL column to
            // a non-empty table would fail.
            migrationBuilder.AddColumn<bool>(
                name: "STATUS",
                table: "KodyKlauzul",
                schema: "public",
                nullable: false,
                defaultValue: true);

            // Same pattern as STATUS, but with default false. Existing rows and any insert that
            // omits the column both get false.
            migrationBuilder.AddColumn<bool>(
                name: "STATUS_INSERT",
                table: "KodyKlauzul",
                schema: "public",
                nullable: false,
                defaultValue: false);

            // WERSJA is nullable and has no default, so every existing row reads NULL after Up
            // until code writes a value.
            migrationBuilder.AddColumn<DateTime>(
                name: "WERSJA",
                table: "KodyKlauzul",
                schema: "public",
                nullable: true);

            // DATA_WERSJA follows WERSJA: nullable, no default, and NULL on all rows present when
            // the column is added.
            migrationBuilder.AddColumn<DateTime>(
                name: "DATA_WERSJA",
                table: "KodyKlauzul",
                schema: "public",
                nullable: true);

            // Selects the type names of PostgreSQL enum values by joining pg_enum to pg_type on
            // the enum's type OID; b is the alias for pg_type. Passing false for
            // suppressTransaction keeps the statement inside the transaction the migrator uses for
            // this migration.
            migrationBuilder.Sql(@"SELECT b.typname FROM pg_enum INNER JOIN pg_type b ON b.OID = enumtypid;", false);
        }

        /// <summary>
        /// Reverts Up by dropping the four columns it added. Each drop is independent, so their
        /// order does not matter. Whatever was stored in them is discarded, and a later Up refills
        /// the booleans with their defaults rather than the old values.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops STATUS together with its default.
            migrationBuilder.DropColumn(
                name: "STATUS",
                table: "KodyKlauzul",
                schema: "public");

            // Drops STATUS_INSERT together with its default.
            migrationBuilder.DropColumn(
                name: "STATUS_INSERT",
                table: "KodyKlauzul",
                schema: "public");

            // Drops the nullable WERSJA column.
            migrationBuilder.DropColumn(
                name: "WERSJA",
                table: "KodyKlauzul",
                schema: "public");

            // Drops the nullable DATA_WERSJA column.
            migrationBuilder.DropColumn(
                name: "DATA_WERSJA",
                table: "KodyKlauzul",
                schema: "public");
        }

        /// <summary>
        /// Builds the model as it exists once this migration has run. Entities and properties are
        /// named by strings rather than CLR types, so this description stays fixed even if the
        /// entity classes change later. A property without IsRequired stays nullable, and a string
        /// property without IsRequired maps to a nullable column.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn makes integer keys marked ValueGeneratedOnAdd into PostgreSQL serial
            // columns, filled by a sequence on insert. 63 is PostgreSQL's limit on identifier
            // length; longer generated names for keys and indexes are shortened to fit.
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "7.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Annotation rows in public.ADNOTACJE. Here the report and owner fields are plain
            // integers; no relationship below uses them as foreign keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // Integer key generated by the database on insert, so new entities leave it at
                    // 0 and read back the assigned value after saving.
                    b.Property<int>("ID_ADNOTACJI")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<DateTime>("DATA_ADNOTACJI");

                    b.Property<DateTime>("MDATE");

                    b.Property<int>("STATUS");

                    // Required strings become NOT NULL columns, so saving a null TRESC fails in
                    // the database.
                    b.Property<string>("TRESC")
                        .IsRequired();

                    // A decimal with no explicit column type maps to unconstrained numeric. The
                    // SmartSMS amounts below are pinned to numeric(18,2) instead.
                    b.Property<decimal>("WARTOSC");

                    b.Property<string>("W_KTORYM_NR_ID")
                        .IsRequired();

                    b.Property<int>("W_KTORYM_RAPORT");

                    b.Property<int>("WIERZYCIEL_ID");

                    b.Property<int>("WLASCICIEL_ADNOTACJI");

                    b.Property<string>("WLASCICIEL_ADNOTACJI_UO_NAZWA")
                        .IsRequired();

                    b.Property<int>("Z_KTOREGO_RAPORT");

                    b.HasKey("ID_ADNOTACJI");

                    // Separate indexes on both report columns support lookups by either report,
                    // although no foreign key constraint is declared for them.
                    b.HasIndex("W_KTORYM_RAPORT");

                    b.HasIndex("Z_KTOREGO_RAPORT");

                    b.ToTable("ADNOTACJE", "public");
                });

            // KodyKlauzul after this migration. STATUS and STATUS_INSERT here match the defaults
            // added in Up. Most of the text columns are nullable and have no length limit.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Because the database supplies true on insert and false is the CLR default
                    // for bool, EF Core treats a false value on a new entity as unset and leaves
                    // the column out. The stored row then reads true.
                    b.Property<bool>("STATUS")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(true);

                    // Here the database default and the CLR default are both false, so a new
                    // entity that leaves the flag unset is stored with false either way.
                    b.Property<bool>("STATUS_INSERT")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(false);

                    b.Property<DateTime>("CDATE");

                    // DATA_OD and DATA_PISMA are nullable, while CDATE and MDATE are required
                    // timestamps.
                    b.Property<DateTime?>("DATA_OD");

                    b.Property<DateTime?>("DATA_PISMA");

                    b.Property<DateTime>("MDATE");

                    b.Property<string>("NAZWISKO");

                    b.Property<string>("NR_DOWODU");

                    b.Property<string>("NR_SADU");

                    b.Property<string>("PESEL");

                    b.Property<string>("PODSTAWA_ZAJECIA_PISMA");

                    b.Property<string>("ROZDZIELNIK");

                    b.Property<int>("WYDZIAL");

                    b.Property<bool>("USUNIETY");

                    // HasMaxLength(20) makes this character varying(20). PostgreSQL rejects a
                    // 21-character value with an error rather than truncating it.
                    b.Property<string>("poczatek_adresu")
                        .HasMaxLength(20);

                    // Property names such as 23a, 23b and 23c are column names verbatim. Each is
                    // limited to 20 characters in the same way.
                    b.Property<string>("23a")
                        .HasMaxLength(20);

                    b.Property<string>("23b")
                        .HasMaxLength(20);

                    b.Property<string>("23c")
                        .HasMaxLength(20);

                    b.Property<bool>("czy_zabezpieczenie_roszczen");

                    b.Property<bool>("dopelniono");

                    b.Property<string>("dluznikzabezpieczenie_roszczen");

                    b.Property<bool>("flaga_wal_egz");

                    b.Property<bool>("gen_kli_dodano");

                    b.Property<bool>("ignoruj_dopelnienie");

                    // long properties map to bigint columns.
                    b.Property<long>("komornik_UOKE");

                    b.Property<long>("komornik_id");

                    b.Property<string>("koniec_adresu");

                    b.Property<string>("dluznikzabezpieczenie_roszczen_PESEL");

                    b.Property<string>("dluznikzabezpieczenie_roszczen_nazwisko");

                    b.Property<string>("dluznikzabezpieczenie_roszczen_nip");

                    // poczatek_formatu_pliku is the only required string in this entity. Every
                    // other string here may be null.
                    b.Property<string>("poczatek_formatu_pliku")
                        .IsRequired();

                    b.Property<int>("prefiks");

                    b.Property<string>("rok");

                    b.Property<string>("sygnatura");

                    b.Property<string>("WSZYSTKIE_IMIONA");

                    b.HasKey("Id");

                    // A non-unique index on MDATE supports queries that filter or sort by
                    // modification time. Several rows may share the same value.
                    b.HasIndex("MDATE");

                    b.ToTable("KodyKlauzul", "public");
                });

            // Rows in public.SprawyBlokowane. Both validity ranges have automatic and _MANUAL
            // variants, all nullable, so a blank bound is NULL rather than a sentinel date.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<DateTime?>("MDATE");

                    b.Property<DateTime?>("WAZNOSC_OD");

                    b.Property<DateTime?>("WAZNOSC_OD_MANUAL");

                    b.Property<DateTime>("WSTAW_DATA");

                    b.Property<DateTime?>("WAZNOSC_DO");

                    b.Property<DateTime?>("WAZNOSC_DO_MANUAL");

                    b.Property<int>("Id_Blokady");

                    // numer is NOT NULL and at most 20 characters. An empty string is still
                    // accepted, since only null is excluded.
                    b.Property<string>("numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    // WYMAGANY_STATUS and ZLOZONE_WNIOSKI_LICZBA are non-null integers; with no
                    // default configured, an unset value is stored as 0.
                    b.Property<int>("WYMAGANY_STATUS");

                    b.Property<string>("SYGNATURA")
                        .IsRequired();

                    b.Property<string>("OPIS")
                        .IsRequired();

                    b.Property<int>("WlascicielID");

                    b.Property<int>("ZLOZONE_WNIOSKI_LICZBA");

                    b.Property<string>("UZASADNIENIE")
                        .IsRequired();

                    b.Property<long>("KOMORNIK_ID");

                    b.HasKey("Id");

                    // Id_Blokady and WlascicielID are indexed for lookups, but no relationship in
                    // this model constrains their values.
                    b.HasIndex("Id_Blokady");

                    b.HasIndex("WlascicielID");

                    b.ToTable("SprawyBlokowane", "public");
                });

            // Creditor records in public.Wierzyciele. NIP, PESEL and REGON are all nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<int>("WLASCICIEL_WIERZYCIELA");

                    b.Property<int>("WLASCICIEL_WIERZYCIELA_UO");

                    // IsFixedLength with length 10 gives character(10). PostgreSQL pads a shorter
                    // value with trailing spaces, so an 8-character input is stored padded to 10.
                    b.Property<string>("NIP")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    // PESEL is character(11) and is padded in the same way as NIP.
                    b.Property<string>("PESEL")
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    // REGON is character varying(14). It is not padded, so both shorter and
                    // full-length values keep their own length.
                    b.Property<string>("REGON")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // NIP values must be distinct. Two rows with the same 10 characters are
                    // rejected, but PostgreSQL unique indexes treat NULLs as distinct, so any
                    // number of creditors may have no NIP.
                    b.HasIndex("NIP")
                        .IsUnique();

                    b.ToTable("Wierzyciele", "public");
                });

            // Start of the History group. It uses smallint keys and snake_case column names set
            // through HasColumnName.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    // short keys map to smallint serial columns, which allow at most 32767 rows
                    // before the sequence runs past the type.
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    // character varying with no length means any length is accepted, and the name
                    // must be non-null.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("character varying");

                    // PostgreSQL has no single-byte integer type, so Npgsql stores byte properties
                    // in smallint columns. The C# side still limits values to 0 through 255.
                    b.Property<byte>("Code")
                        .HasColumnName("code");

                    b.HasKey("Id");

                    b.ToTable("DataTypes", "public");
                });

            // ExtColumn links a column name to an ExtTable and a DataType through TableId and
            // TypeId. Those relationships are declared in the later block.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    b.Property<short>("TypeId")
                        .HasColumnName("type_id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("character varying");

                    b.HasKey("Id");

                    // Both foreign key columns are indexed, which keeps lookups by table or by
                    // type, and constraint checks on delete, from scanning the whole table.
                    b.HasIndex("TableId");

                    b.HasIndex("TypeId");

                    b.ToTable("ExtColumns", "public");
                });

            // A single version number per row. RecordInsert and RecordUpdate refer to these rows
            // through their VersionId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Version")
                        .HasColumnName("version");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersions", "public");
                });

            // SchemaId has no HasColumnName call, so its column keeps the property name as
            // written.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("character varying");

                    b.Property<byte>("SchemaId");

                    b.HasKey("Id");

                    b.ToTable("ExtTables", "public");
                });

            // An insert log entry. It refers to ExtTable through TableId and to ExtDbVersion
            // through VersionId, and records the user by id and name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE")
                        .HasColumnName("cdate");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    b.Property<short>("VersionId")
                        .HasColumnName("version_id");

                    // RowId is nullable, so an entry can be stored without the inserted row's id.
                    b.Property<int?>("RowId")
                        .HasColumnName("row_id");

                    b.Property<bool>("Reverted")
                        .HasColumnName("reverted");

                    b.Property<int>("UserId")
                        .HasColumnName("user_id");

                    // VersionId1 is a separate nullable integer column; the relationship below
                    // uses VersionId, not this property.
                    b.Property<int?>("VersionId1");

                    // Value is stored as text with no length limit and may be null.
                    b.Property<string>("Value")
                        .HasColumnName("value")
                        .HasColumnType("text");

                    // user_name is required here, while the same field on RecordUpdate is nullable
                    // text.
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnName("user_name");

                    b.HasKey("Id");

                    b.HasIndex("TableId");

                    b.HasIndex("VersionId");

                    b.ToTable("RecordInsert", "public");
                });

            // An update log entry. Its ValueUpdates children hold the per-column old and new
            // values, linked back through RecordUpdateId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Operation is a byte stored in smallint, with the same 0 to 255 range on the
                    // C# side.
                    b.Property<byte>("Operation")
                        .HasColumnName("operation");

                    b.Property<DateTime>("CDATE")
                        .HasColumnName("cdate");

                    b.Property<short>("TableId")
                        .HasColumnName("table_id");

                    b.Property<int?>("RowId")
                        .HasColumnName("row_id");

                    b.Property<int>("UserId")
                        .HasColumnName("user_id");

                    // revert_id is nullable, so an entry without a related revert stores NULL.
                    b.Property<int?>("RevertId")
                        .HasColumnName("revert_id");

                    b.Property<string>("UserName")
                        .HasColumnName("user_name")
                        .HasColumnType("text");

                    b.Property<short>("VersionId")
                        .HasColumnName("version_id");

                    b.HasKey("Id");

                    b.HasIndex("TableId");

                    b.HasIndex("VersionId");

                    b.ToTable("RecordUpdate", "public");
                });

            // One changed column within a RecordUpdate. It points at both the ExtColumn and its
            // parent RecordUpdate.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("ColumnId")
                        .HasColumnName("column_id");

                    // Both old_value and new_value are nullable, which lets an entry record a
                    // change from or to NULL.
                    b.Property<string>("OldValue")
                        .HasColumnName("old_value");

                    b.Property<string>("NewValue")
                        .HasColumnName("new_value");

                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("record_update_id");

                    b.HasKey("Id");

                    b.HasIndex("ColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdates", "public");
                });

            // Launcher state kept as a step number and a state number, each a required integer,
            // plus a creation time.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE")
                        .HasColumnName("cdate");

                    b.Property<int>("Step")
                        .HasColumnName("step");

                    b.Property<int>("State")
                        .HasColumnName("state");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationState", "public");
                });

            // Icons are stored with their image bytes in the row, keyed by a generated integer.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Resource")
                        .IsRequired()
                        .HasColumnName("resource");

                    // byte[] maps to bytea in PostgreSQL. IsRequired makes it NOT NULL, though a
                    // zero-length array still satisfies it.
                    b.Property<byte[]>("Image")
                        .IsRequired()
                        .HasColumnName("image");

                    b.Property<DateTime>("MDATE")
                        .HasColumnName("mdate");

                    b.HasKey("Id");

                    b.ToTable("Icons", "public");
                });

            // Launcher process rows keyed by Guid. TokenId is a plain Guid column, and no
            // relationship to Tokens is declared.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    // For Guid keys marked ValueGeneratedOnAdd, EF Core creates the value on the
                    // client when the key is left as Guid.Empty, so there is no database sequence.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name");

                    b.Property<DateTime>("CDATE")
                        .HasColumnName("cdate");

                    b.Property<Guid>("TokenId")
                        .HasColumnName("token_id");

                    b.Property<int>("Pid")
                        .HasColumnName("pid");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnName("title");

                    b.HasKey("Id");

                    b.ToTable("Processes", "public");
                });

            // Tokens have a generated integer key and two nullable strings, and no other
            // constraints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("UserName");

                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.ToTable("Tokens", "public");
                });

            // Notifications that belong to a sent letter through OGNIVO_WYSLANE_PISMOID. The
            // cascade rule below removes them with that letter.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<DateTime>("MDATE");

                    b.Property<int>("NOTIFICATION_ID");

                    b.Property<string>("NOTIFICATION_TYPE")
                        .IsRequired();

                    // NOTIFICATION_STATUS may be null, while NOTIFICATION_TYPE must be present.
                    b.Property<string>("NOTIFICATION_STATUS");

                    b.Property<Guid>("OGNIVO_WYSLANE_PISMOID");

                    b.HasKey("Id");

                    b.HasIndex("OGNIVO_WYSLANE_PISMOID");

                    b.ToTable("OGNIVO_NOTIFICATIONS", "public");
                });

            // Bank accounts keyed by Guid, with the account number and bank name both required.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("ID_RACHUNKU")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<string>("NUMER_RACHUNKU")
                        .IsRequired();

                    b.Property<string>("NazwaBanku")
                        .IsRequired();

                    b.HasKey("ID_RACHUNKU");

                    // The unique index allows each account number at most once, so a second row
                    // with the same NUMER_RACHUNKU is rejected.
                    b.HasIndex("NUMER_RACHUNKU")
                        .IsUnique();

                    b.ToTable("OGNIVO_RACHUNEK_BANKOWY", "public");
                });

            // Joins a debtor on a sent letter to a bank account. Both Guid foreign keys are
            // required and both cascade on delete.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<Guid>("OGNIVO_RACHUNEK_BANKOWYID");

                    b.Property<int>("DEF_TYP_RACHUNKU");

                    b.Property<Guid>("OGNIVO_WYSLANE_PISMO_DLUZNIKID");

                    b.Property<int>("DEF_KWOTA");

                    b.HasKey("ID");

                    b.HasIndex("OGNIVO_RACHUNEK_BANKOWYID");

                    b.HasIndex("OGNIVO_WYSLANE_PISMO_DLUZNIKID");

                    b.ToTable("OGNIVO_RACHUNEK_BANKOWY_DLUZNIKA", "public");
                });

            // Responses to sent letters. File name and content are required; the error type is
            // optional.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<DateTime>("MDATE");

                    b.Property<string>("NAZWA_PLIKU")
                        .IsRequired();

                    b.Property<string>("TYP_BLEDU");

                    // The letter reference is a nullable Guid, so a response can exist without
                    // being matched to any letter.
                    b.Property<Guid?>("OGNIVO_WYSLANE_PISMOID");

                    b.Property<string>("TRESC")
                        .IsRequired();

                    // SCHEMA is a short stored as smallint.
                    b.Property<short>("SCHEMA");

                    b.HasKey("ID");

                    b.HasIndex("OGNIVO_WYSLANE_PISMOID");

                    b.ToTable("OGNIVO_RESPONSES", "public");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<DateTime>("MDATE");

                    b.HasKey("id");

                    b.ToTable("OGNIVO_SPRAWDZONE_ODPOWIEDZI", "public");
                });

            // Sent letters keyed by Guid, the parent of notifications, debtors, content parts,
            // responses and seized accounts below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("ID_PISMA")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<DateTime>("MDATE");

                    b.Property<long>("NUMER_PISMA");

                    b.Property<Guid>("OGNIVO_RESPONSEID");

                    b.Property<int>("NADRZEDNE_PISMO");

                    // DEF_KWOTA_ZASADNICZA is nullable decimal with no fixed precision.
                    b.Property<decimal?>("DEF_KWOTA_ZASADNICZA");

                    b.Property<string>("nazwa_pliku");

                    b.Property<int>("status_pisma");

                    b.HasKey("ID_PISMA");

                    // NUMER_PISMA is unique, so two letters cannot share a bigint number.
                    b.HasIndex("NUMER_PISMA")
                        .IsUnique();

                    b.ToTable("OGNIVO_WYSLANE_PISMA", "public");
                });

            // A debtor named on a sent letter. It cascades from the letter and is the parent of
            // the debtor bank-account links.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("ID_WYSLANEGO_PISMA_DLUZNIKA")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<DateTime>("MDATE");

                    b.Property<int>("ktory_adres");

                    b.Property<int>("typ_dluznika");

                    b.Property<Guid>("OGNIVO_WYSLANE_PISMOID");

                    b.Property<string>("IMIE1");

                    // nazwisko and nip are both NOT NULL; the other personal and address fields
                    // may be null.
                    b.Property<string>("nazwisko")
                        .IsRequired();

                    b.Property<string>("nip")
                        .IsRequired();

                    b.Property<string>("adres_dluznika");

                    b.Property<string>("miasto_dluznika");

                    b.Property<string>("wojewodztwo");

                    b.HasKey("ID_WYSLANEGO_PISMA_DLUZNIKA");

                    b.HasIndex("OGNIVO_WYSLANE_PISMOID");

                    b.ToTable("OGNIVO_WYSLANE_PISMO_DLUZNIK", "public");
                });

            // Full letter content held as text, with ILOSC_PARTII recording a part count as a
            // short.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<Guid>("OGNIVO_WYSLANE_PISMOID");

                    b.Property<string>("TRESC_KOMPLETNA")
                        .IsRequired();

                    b.Property<short>("ILOSC_PARTII");

                    b.HasKey("ID");

                    b.HasIndex("OGNIVO_WYSLANE_PISMOID");

                    b.ToTable("OGNIVO_WYSLANE_PISMO_TRESC", "public");
                });

            // Seized accounts, each linking a bank account to a letter through two required Guid
            // keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<Guid>("OGNIVO_RACHUNEK_BANKOWYID");

                    b.Property<Guid>("OGNIVO_WYSLANE_PISMOID");

                    b.HasKey("ID");

                    b.HasIndex("OGNIVO_RACHUNEK_BANKOWYID");

                    b.HasIndex("OGNIVO_WYSLANE_PISMOID");

                    b.ToTable("OGNIVO_ZAJETE_RACHUNKI", "public");
                });

            // Column definitions keyed by Guid. TableId and TypeId are plain integers with no
            // relationship declared in this model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ColumnDefinition", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<bool>("IsRequired");

                    b.Property<int>("Length");

                    b.Property<int>("Position");

                    b.Property<int>("TableId");

                    b.Property<int>("TypeId");

                    // Precision, DefaultNumber and DefaultValue are nullable, so a definition can
                    // omit any of them.
                    b.Property<int?>("Precision");

                    b.Property<decimal?>("DefaultNumber");

                    b.Property<string>("Name")
                        .IsRequired();

                    b.Property<string>("DefaultValue");

                    b.Property<int>("Version");

                    b.HasKey("Id");

                    b.ToTable("ColumnDefinitions", "public");
                });

            // A lookup table of type names. STATUS is a required flag on each row.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ColumnType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<string>("Name")
                        .IsRequired();

                    b.Property<string>("ClrName")
                        .IsRequired();

                    b.Property<bool>("STATUS");

                    b.HasKey("Id");

                    b.ToTable("ColumnTypes", "public");

                    // HasData seeds 47 rows with explicit ids 1 to 47. Ids must be given because
                    // seeding bypasses the serial sequence. Name equals ClrName in every row, and
                    // STATUS is true for 23 of them. Ids 5 and 10 differ only by case (boolean and
                    // Boolean), so a case-insensitive lookup by name matches two rows. Changing a
                    // seed row in a later model makes the next migration update that row.
                    b.HasData(
                        new { Id = (short)1, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "int", ClrName = "int", STATUS = true },
                        new { Id = (short)2, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "decimal", ClrName = "decimal", STATUS = false },
                        new { Id = (short)3, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "bigint", ClrName = "bigint", STATUS = false },
                        new { Id = (short)4, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "uuid", ClrName = "uuid", STATUS = false },
                        new { Id = (short)5, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "boolean", ClrName = "boolean", STATUS = false },
                        new { Id = (short)6, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "smallint", ClrName = "smallint", STATUS = false },
                        new { Id = (short)7, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "character varying", ClrName = "character varying", STATUS = false },
                        new { Id = (short)8, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "text", ClrName = "text", STATUS = false },
                        new { Id = (short)9, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "timestamp without time zone", ClrName = "timestamp without time zone", STATUS = false },
                        new { Id = (short)10, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Boolean", ClrName = "Boolean", STATUS = false },
                        new { Id = (short)11, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "DateTime", ClrName = "DateTime", STATUS = false },
                        new { Id = (short)12, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Int32", ClrName = "Int32", STATUS = true },
                        new { Id = (short)13, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Int64", ClrName = "Int64", STATUS = true },
                        new { Id = (short)14, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Decimal", ClrName = "Decimal", STATUS = true },
                        new { Id = (short)15, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Double", ClrName = "Double", STATUS = true },
                        new { Id = (short)16, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "String", ClrName = "String", STATUS = false },
                        new { Id = (short)17, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Guid", ClrName = "Guid", STATUS = false },
                        new { Id = (short)18, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Int16", ClrName = "Int16", STATUS = false },
                        new { Id = (short)19, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Byte", ClrName = "Byte", STATUS = true },
                        new { Id = (short)20, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Double?", ClrName = "Double?", STATUS = true },
                        new { Id = (short)21, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Decimal?", ClrName = "Decimal?", STATUS = false },
                        new { Id = (short)22, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "bytea", ClrName = "bytea", STATUS = false },
                        new { Id = (short)23, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "integer", ClrName = "integer", STATUS = true },
                        new { Id = (short)24, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "numeric", ClrName = "numeric", STATUS = false },
                        new { Id = (short)25, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Int16?", ClrName = "Int16?", STATUS = false },
                        new { Id = (short)26, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Int32?", ClrName = "Int32?", STATUS = true },
                        new { Id = (short)27, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Int64?", ClrName = "Int64?", STATUS = true },
                        new { Id = (short)28, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Guid?", ClrName = "Guid?", STATUS = true },
                        new { Id = (short)29, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Float?", ClrName = "Float?", STATUS = true },
                        new { Id = (short)30, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Byte[]", ClrName = "Byte[]", STATUS = true },
                        new { Id = (short)31, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "ulong?", ClrName = "ulong?", STATUS = true },
                        new { Id = (short)32, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Int16[]", ClrName = "Int16[]", STATUS = false },
                        new { Id = (short)33, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Int64[]", ClrName = "Int64[]", STATUS = false },
                        new { Id = (short)34, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "char", ClrName = "char", STATUS = true },
                        new { Id = (short)35, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "long", ClrName = "long", STATUS = true },
                        new { Id = (short)36, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "float", ClrName = "float", STATUS = true },
                        new { Id = (short)37, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "DateTime?", ClrName = "DateTime?", STATUS = false },
                        new { Id = (short)38, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Guid[]", ClrName = "Guid[]", STATUS = false },
                        new { Id = (short)39, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Int32[]", ClrName = "Int32[]", STATUS = true },
                        new { Id = (short)40, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "Boolean?", ClrName = "Boolean?", STATUS = true },
                        new { Id = (short)41, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "bool", ClrName = "bool", STATUS = true },
                        new { Id = (short)42, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "int?", ClrName = "int?", STATUS = false },
                        new { Id = (short)43, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "DateTime[]", ClrName = "DateTime[]", STATUS = true },
                        new { Id = (short)44, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "string[]", ClrName = "string[]", STATUS = false },
                        new { Id = (short)45, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "string", ClrName = "string", STATUS = true },
                        new { Id = (short)46, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "DateTime[]?", ClrName = "DateTime[]?", STATUS = false },
                        new { Id = (short)47, CDATE = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "timestamp", ClrName = "timestamp", STATUS = true });
                });

            // Values that belong to a ColumnDefinition through ColumnDefinitionId. They are
            // deleted with it by the cascade declared later.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ColumnValue", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<DateTime>("MDATE");

                    b.Property<short>("Position");

                    b.Property<Guid>("ColumnDefinitionId");

                    b.HasKey("Id");

                    b.HasIndex("ColumnDefinitionId");

                    b.ToTable("ColumnValues", "public");
                });

            // Name and value pairs in the lowercase configuration table. There is no unique index
            // on name, so the database accepts two rows with the same name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("value");

                    b.HasKey("Id");

                    b.ToTable("configuration", "public");
                });

            // Sent SMS history, tied to both a phone number and an instalment through two indexed
            // integer keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("ID_WIADOMOSCI")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CDATE");

                    b.Property<int>("NUMER_ID");

                    b.Property<int>("RATA_ID");

                    b.Property<int>("SMSC_ID")
                        .HasMaxLength(20);

                    b.Property<string>("TRESC")
                        .IsRequired();

                    b.HasKey("ID_WIADOMOSCI");

                    b.HasIndex("NUMER_ID");

                    b.HasIndex("RATA_ID");

                    b.ToTable("HISTORIA_WIADOMOSCI", "public");
                });

            // Phone numbers for a participant. NUMER is required and at most 20 characters, and
            // AKTYWNY is a required flag.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AKTYWNY");

                    b.Property<int>("UCZESTNIK_ID");

                    b.Property<string>("NUMER")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("ID");

                    b.HasIndex("UCZESTNIK_ID");

                    b.ToTable("NUMER_TELEFONU", "public");
                });

            // One row per calendar day. The day itself is the key, so a second row for the same
            // date violates the primary key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    // The date column type stores only the day part, unlike the timestamp columns
                    // elsewhere.
                    b.Property<DateTime>("DATA")
                        .HasColumnType("date");

                    b.Property<DateTime>("CDATE");

                    b.Property<bool>("OBSLUZONY");

                    b.HasKey("DATA");

                    b.ToTable("OBSLUZONE_DNI", "public");
                });

            // A monitoring window for an instalment. DATA_DO and MDATE are nullable, so a window
            // can stay open-ended.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("ID_OKRESU")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("DATA_DO");

                    b.Property<DateTime>("DATA_OD");

                    b.Property<DateTime?>("MDATE");

                    // numeric(18,2) keeps two decimal places and up to 16 digits before the point.
                    // PostgreSQL rounds extra places, so 12.345 is stored as 12.35.
                    b.Property<decimal>("KWOTA")
                        .HasColumnType("numeric(18,2)");

                    b.Property<int>("MAX_ILOSC_WIADOMOSCI");

                    b.Property<int>("RATA_ID");

                    b.HasKey("ID_OKRESU");

                    b.HasIndex("RATA_ID");

                    b.ToTable("OKRES_MONITOROWANIA", "public");
                });

            // An excluded window for an instalment, where both bounds are required, unlike
            // OkresMonitorowania.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("ID_OKRESU_POMIN")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DATA_DO");

                    b.Property<DateTime>("DATA_OD");

                    b.Property<decimal>("KWOTA")
                        .HasColumnType("numeric(18,2)");

                    b.Property<int>("RATA_ID");

                    b.HasKey("ID_OKRESU_POMIN");

                    b.HasIndex("RATA_ID");

                    b.ToTable("OKRES_POZA_MONITOROWANIEM", "public");
                });

            // Instalments belonging to a participant, with due and paid dates. DATA_ZAPLATY stays
            // NULL until it is set.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("ID_RATY")
                        .ValueGeneratedOnAdd();

                    // The database default is 0, the same as the CLR default for int, so an unset
                    // value is stored as 0 either way. NUMER_RATY works the same way.
                    b.Property<int>("CZAS_WYSYLKI")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("CDATE");

                    b.Property<DateTime>("DATA_PLATNOSCI");

                    b.Property<DateTime>("MDATE");

                    b.Property<DateTime?>("DATA_ZAPLATY");

                    b.Property<int>("UCZESTNIK_ID");

                    b.Property<int>("NUMER_RATY")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("OPIS");

                    // KWOTA_RATY uses the same numeric(18,2) rule: two decimals and rounding of
                    // extra places.
                    b.Property<decimal>("KWOTA_RATY")
                        .HasColumnType("numeric(18,2)");

                    b.HasKey("ID_RATY");

                    b.HasIndex("UCZESTNIK_ID");

                    b.ToTable("RATA", "public");
                });

            // Cases holding instalment count, state, source and prefix as plain integers.
            // Participants point to a case through SPRAWA_ID.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("LICZBA_RAT");

                    b.Property<int>("STAN_SPRAWY");

                    b.Property<int>("WIERZYCIEL_ID");

                    b.Property<int>("ZRODLO");

                    b.Property<int>("PREFIKS")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("SPRAWA", "public");
                });

            // Case participants, each tied to one Sprawa through SPRAWA_ID.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("ID_UCZESTNIKA")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ROLA");

                    b.Property<int>("TYP");

                    b.Property<string>("NIP")
                        .HasMaxLength(10);

                    // WSZYSTKIE_IMIONA is required and capped at 100 characters. NIP and PESEL are
                    // optional varying strings capped at 10 and 11 characters.
                    b.Property<string>("WSZYSTKIE_IMIONA")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("PESEL")
                        .HasMaxLength(11);

                    b.Property<int>("SPRAWA_ID");

                    b.HasKey("ID_UCZESTNIKA");

                    b.HasIndex("SPRAWA_ID");

                    b.ToTable("UCZESTNICY", "public");
                });

            // Foreign keys follow. Each HasForeignKey names a scalar property and its index
            // already declared above, and each WithMany name is the collection navigation on the
            // principal side.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // Ties each ExtColumn to its DataType through TypeId; no delete behavior is
                    // set in this block.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("ExtColumns")
                        .HasForeignKey("TypeId");

                    // Ties each ExtColumn to its owning ExtTable through TableId.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("ExtColumns")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // Links insert log entries to the ExtDbVersion row through the smallint
                    // VersionId column.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "Version")
                        .WithMany("RecordInserts")
                        .HasForeignKey("VersionId");

                    // Links insert log entries to the ExtTable they concern.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordInserts")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // Links update log entries to their ExtDbVersion through VersionId.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "Version")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("VersionId");

                    // Links update log entries to the ExtTable they concern.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // Each ValueUpdate names the ExtColumn whose value changed.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ColumnId");

                    // Each ValueUpdate belongs to one RecordUpdate through RecordUpdateId.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "Record")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    // Cascade means deleting a sent letter also deletes its notification rows,
                    // both in the database and for tracked entities.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("OGNIVO_WYSLANE_PISMOID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    // Deleting a debtor removes its bank-account links. Combined with the debtor's
                    // own cascade from the letter, deleting one letter with 2 debtors and 1 link
                    // each removes 2 debtor rows and 2 link rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("OgnivoRachunkiBankoweDluznika")
                        .HasForeignKey("OGNIVO_WYSLANE_PISMO_DLUZNIKID")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a bank account also removes every debtor link that points to it.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunkiBankoweDluznika")
                        .HasForeignKey("OGNIVO_RACHUNEK_BANKOWYID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    // The foreign key is nullable and no delete behavior is set, so this cascade
                    // is not declared for responses.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoResponses")
                        .HasForeignKey("OGNIVO_WYSLANE_PISMOID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    // Debtors are removed together with their letter.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismaDluznicy")
                        .HasForeignKey("OGNIVO_WYSLANE_PISMOID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    // Content parts are removed together with their letter.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismaTresci")
                        .HasForeignKey("OGNIVO_WYSLANE_PISMOID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    // A seized-account row depends on both its account and its letter, and
                    // deleting either one removes it.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OGNIVO_RACHUNEK_BANKOWYID")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The second cascade path for seized accounts, this time from the letter.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OGNIVO_WYSLANE_PISMOID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ColumnValue", b =>
                {
                    // Deleting a ColumnDefinition removes all of its ColumnValues.
                    b.HasOne("Ixnoria.Common.DAL.Models.Shared.ColumnDefinition", "ColumnDefinition")
                        .WithMany("ColumnValues")
                        .HasForeignKey("ColumnDefinitionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // WithMany() with no name means NumerTelefonu has no collection back to its
                    // messages; only the message side can navigate. Deleting a phone number
                    // deletes its messages.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NUMER_ID")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Messages also point to their instalment, with no delete behavior set in this
                    // block.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistorieWiadomosci")
                        .HasForeignKey("RATA_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Deleting a participant removes its phone numbers. There is no navigation
                    // from Uczestnik to them.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UCZESTNIK_ID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // Monitoring windows belong to an instalment through RATA_ID, and Rata lists
                    // them as OkresyMonitorowania.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("RATA_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    // Excluded windows belong to an instalment through RATA_ID, and Rata lists
                    // them as OkresyPozaMonitorowaniem.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("RATA_ID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // Deleting a participant also removes its instalments.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UCZESTNIK_ID")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // Deleting a case removes its participants, and through them their phone
                    // numbers, instalments, and the messages tied to those numbers. For example, a
                    // case with 2 participants, each with 1 number and 3 instalments, loses 2
                    // participants, 2 numbers and 6 instalments.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SPRAWA_ID")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
