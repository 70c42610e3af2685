/*
 * Defines one Entity Framework Core migration for the SQL Server context. It adds two non-nullable
 * columns, ZaimportowanoDo and IdKlauzuli, to the Adnotacje table, and removes them again when the
 * migration is reverted. Only Up and Down send changes to the database. The tooling runs Up when
 * migrating forward past this migration and Down when rolling back to the one before it.
 * BuildTargetModel touches no table. It hands EF the complete model as it stands once Up has run,
 * with every entity named by a string, so that description stays fixed while the model classes go
 * on changing.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <summary>
/// DbContext ties this migration to MssqlIxnoriaContext, so only that context discovers and applies
/// it. The Migration id is the key EF writes to its migrations history table. Because migrations
/// are ordered by that id, renaming it makes EF treat the migration as not yet applied.
/// </summary>
[DbContext(typeof(MssqlIxnoriaContext))]
[Migration("20220707113754_EPUStructure_2")]
public class EPUStructure_2 : Migration
{
    /// <summary>
    /// Both columns are added with a default because existing rows must get a value for a NOT NULL
    /// column. Without one, the ALTER TABLE would fail on any non-empty Adnotacje table.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The default is the year-1 midnight value, the same as DateTime.MinValue, so every
        // existing row reads back as DateTime.MinValue. The datetime2 type is what lets SQL Server
        // store that value: the older datetime type starts in 1753 and would reject it. Code
        // reading this column should treat MinValue as "no value set yet" for rows that existed
        // before the migration.
        migrationBuilder.AddColumn<DateTime>(
            name: "ZaimportowanoDo",
            table: "Adnotacje",
            type: "datetime2",
            nullable: false,
            defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

        // The column is created as bigint to match the long property in the model, and existing
        // rows receive 0. The L suffix makes the default literal a long, so it matches the generic
        // long type of AddColumn.
        migrationBuilder.AddColumn<long>(
            name: "IdKlauzuli",
            table: "Adnotacje",
            type: "bigint",
            nullable: false,
            defaultValue: 0L);
    }

    /// <summary>
    /// Undoes Up by dropping both columns. Any values written to them since Up ran are lost. The
    /// two drops are independent, so their order does not matter.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "ZaimportowanoDo",
            table: "Adnotacje");

        migrationBuilder.DropColumn(
            name: "IdKlauzuli",
            table: "Adnotacje");
    }

    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        // Model-wide settings: 128 is SQL Server's identifier length limit. IdentityColumn makes
        // integer keys default to IDENTITY columns unless an entity says otherwise.
        modelBuilder
            .HasAnnotation("Relational:MaxIdentifierLength", 128)
            .HasAnnotation("SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.IdentityColumn);

        // This configuration must agree with Up. It includes IdKlauzuli as long and
        // ZaimportowanoDo as DateTime, the two columns Up adds.
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje",
            b =>
            {
                // Each entity repeats this pattern: an int key generated by the database as an
                // IDENTITY column, so inserts leave Id unset and read back the value SQL Server
                // assigns.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("DataImportu");

                b.Property<DateTime>("DataOczekiwanegoImportu");

                b.Property<int>("IdEPU");

                b.Property<long>("IdKlauzuli");

                // No column type is given, so the SQL Server provider's default decimal mapping
                // applies, unlike the explicit decimal(18,0) columns further down.
                b.Property<decimal>("KwotaZadluzenia");

                // IsRequired makes the column NOT NULL. With no max length, the string maps to
                // nvarchar(max).
                b.Property<string>("SygnaturaSprawy")
                    .IsRequired();

                b.Property<int>("TypKlauzuli");

                b.Property<int>("TypPozycjiSpisuWierzytelnosci");

                b.Property<int>("UdaloSieZalogowac");

                b.Property<string>("UrlEPU")
                    .IsRequired();

                b.Property<int>("Wydzial");

                b.Property<DateTime>("ZaimportowanoDo");

                // Id is the primary key. The two date indexes below are ordinary non-unique
                // indexes, so many rows may share the same DataImportu or DataOczekiwanegoImportu.
                b.HasKey("Id");

                b.HasIndex("DataImportu");

                b.HasIndex("DataOczekiwanegoImportu");

                b.ToTable("Adnotacje");
            });

        // KodyKlauzul declares two properties, IdKlauzuli and idKlauzuli. They differ only in the
        // case of the first letter and have different types: string and long. EF matches property
        // names case-sensitively, so these are separate properties, and the index below is on the
        // long one.
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("DataImportu");

                // IsRequired with HasMaxLength(20) maps to NOT NULL nvarchar(20). Saving a longer
                // value fails in SQL Server with a truncation error rather than being cut short
                // silently.
                b.Property<string>("IdKlauzuli")
                    .IsRequired()
                    .HasMaxLength(20);

                b.Property<int>("IdWierzyciela");

                b.Property<string>("IdentyfikatorPrawny")
                    .IsRequired();

                b.Property<string>("Sygnatura")
                    .IsRequired();

                b.Property<int>("TypKlauzuli");

                b.Property<int>("TypPozycjiSpisuWierzytelnosci");

                b.Property<long>("idKlauzuli");

                b.HasKey("Id");

                b.HasIndex("IdWierzyciela");

                b.HasIndex("idKlauzuli");

                b.ToTable("KodyKlauzul");
            });

        // This entity repeats the long idKlauzuli and the import date pair seen on Adnotacje, with
        // the same two date indexes.
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("DataImportu");

                b.Property<DateTime>("DataOczekiwanegoImportu");

                b.Property<int>("TypPozycjiSpisuWierzytelnosci");

                b.Property<int>("UdaloSieZalogowac");

                b.Property<long>("idKlauzuli");

                b.HasKey("Id");

                b.HasIndex("DataImportu");

                b.HasIndex("DataOczekiwanegoImportu");

                b.ToTable("SprawyBlokowane");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("DataImportu");

                b.Property<byte>("FormaOrganizacyjna");

                b.Property<DateTime>("Identyfikacja");

                // HasColumnName repeats the property name here. The column name is pinned
                // explicitly, so a later rename of the property would not change the column.
                b.Property<int>("IdentyfikatorPrawny")
                    .HasColumnName("IdentyfikatorPrawny");

                // The explicit nvarchar(160) column type fixes the length directly instead of
                // through HasMaxLength. The column is NOT NULL and is indexed below.
                b.Property<string>("Nazwa")
                    .IsRequired()
                    .HasColumnName("Nazwa")
                    .HasColumnType("nvarchar(160)");

                // These three strings are optional, because IsRequired is not called, and
                // length-capped: nvarchar(10), nvarchar(11) and nvarchar(14). Null is allowed, but
                // longer values are rejected by the database.
                b.Property<string>("Nip")
                    .HasMaxLength(10);

                b.Property<string>("Pesel")
                    .HasMaxLength(11);

                b.Property<string>("Regon")
                    .HasMaxLength(14);

                b.HasKey("Id");

                b.HasIndex("DataImportu");

                b.HasIndex("Nazwa");

                b.ToTable("Wierzyciele");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // The property is called DataType0 while its column stays DataType. C# does not
                // allow a member to share the name of its enclosing type DataType, so the property
                // needs another name and HasColumnName restores the column name.
                b.Property<byte>("DataType0")
                    .HasColumnName("DataType");

                b.Property<DateTime>("DataTypeName")
                    .HasColumnName("DataTypeName");

                b.Property<bool>("Preferred")
                    .HasColumnName("Preferred");

                // PreferredOrder is a short and maps to smallint, so values are limited to -32,768
                // through 32,767.
                b.Property<short>("PreferredOrder")
                    .HasColumnName("PreferredOrder");

                b.HasKey("Id");

                b.ToTable("DataType");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // Column is NOT NULL nvarchar(50). Description below uses the SQL Server text
                // type, which has no length limit but cannot be compared or indexed like nvarchar.
                b.Property<string>("Column")
                    .IsRequired()
                    .HasColumnName("Column")
                    .HasColumnType("nvarchar(50)");

                b.Property<short>("ColumnId")
                    .HasColumnName("ColumnId");

                // The nullable int? and short? properties become NULL-able columns. DataTypeId is
                // also the foreign key used in the relationship section at the end, where a null
                // means the column has no linked DataType row.
                b.Property<int?>("ConstraintId")
                    .HasColumnName("ConstraintId");

                b.Property<short?>("DataTypeId")
                    .HasColumnName("DataTypeId");

                b.Property<DateTime>("DateInserted")
                    .HasColumnName("DateInserted");

                b.Property<int?>("DefaultId")
                    .HasColumnName("DefaultId");

                b.Property<string>("Description")
                    .HasColumnName("Description")
                    .HasColumnType("text");

                b.Property<int?>("ForeignKeyId")
                    .HasColumnName("ForeignKeyId");

                b.Property<bool>("IsNullable")
                    .HasColumnName("IsNullable");

                b.Property<int?>("LengthBytes")
                    .HasColumnName("LengthBytes");

                b.HasKey("Id");

                // These indexes back the ExtColumn relationships declared near the end of the
                // method, for the lookups by DataTypeId and ExtTableId those relationships imply.
                b.HasIndex("DataTypeId");

                b.HasIndex("ExtTableId");

                b.ToTable("Columns");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // The column name DBVersionTimestamp differs from the property name only in the
                // capitals of "DB". HasColumnName keeps the database spelling.
                b.Property<DateTime>("DbVersionTimestamp")
                    .HasColumnName("DBVersionTimestamp");

                b.Property<string>("Version")
                    .IsRequired()
                    .HasColumnName("Version");

                b.Property<string>("VersionName")
                    .HasColumnName("VersionName");

                b.HasKey("Id");

                // Version is unique. Inserting a second row with an existing Version string fails
                // with a unique-key violation, so one row exists per version string. RecordInsert
                // and RecordUpdate rows hang off that row through ExtDbVersionId.
                b.HasIndex("Version")
                    .IsUnique();

                b.ToTable("DBVersion");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("DateInserted")
                    .HasColumnName("DateInserted");

                b.Property<short>("TableId")
                    .HasColumnName("TableId");

                b.Property<string>("TableName")
                    .IsRequired()
                    .HasColumnName("TableName")
                    .HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                // The entity ExtTable maps to the table Tables. In the same way, ExtColumn maps to
                // Columns and ExtDbVersion maps to DBVersion, so entity and table names cannot be
                // assumed to match.
                b.ToTable("Tables");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("ActionTimestamp")
                    .HasColumnName("ActionTimestamp");

                b.Property<DateTime>("DateInserted")
                    .HasColumnName("DateInserted");

                // ExtColumnId and ExtTableId are nullable here. ExtTableId is the optional foreign
                // key to ExtTable configured below, while ExtDbVersionId is a required short.
                b.Property<int?>("ExtColumnId")
                    .HasColumnName("ExtColumnId");

                b.Property<short>("ExtDbVersionId")
                    .HasColumnName("ExtDbVersionId");

                b.Property<int?>("ExtTableId")
                    .HasColumnName("ExtTableId");

                b.Property<int>("RowId")
                    .HasColumnName("RowId");

                b.HasKey("Id");

                b.ToTable("RecordInserted");
            });

        // RecordUpdate has many columns. Strings with HasMaxLength(20) or (50) are capped in the
        // database. Strings with neither IsRequired nor a max length are nullable nvarchar(max).
        // Three strings are NOT NULL: CommentValue, ValueValue and Title.
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Author")
                    .HasMaxLength(20);

                b.Property<string>("AuthorHost")
                    .HasMaxLength(20);

                b.Property<string>("AuthorIP")
                    .HasMaxLength(20);

                b.Property<string>("AuthorPid")
                    .HasMaxLength(20);

                b.Property<bool>("AuthorWayOfCommunication");

                b.Property<bool>("AuthorWorkstation");

                b.Property<bool>("CanceledByChange");

                b.Property<bool>("Client");

                b.Property<long>("CommentKeyCode");

                b.Property<long>("CommentMemoId");

                b.Property<string>("CommentValue")
                    .IsRequired();

                b.Property<int>("CreationDate");

                // As on DataType, the property DataType0 maps to the column DataType.
                b.Property<byte>("DataType0")
                    .HasColumnName("DataType");

                b.Property<DateTime>("DateInserted")
                    .HasColumnName("DateInserted");

                b.Property<string>("Description")
                    .HasMaxLength(50);

                b.Property<short>("ExtDbVersionId")
                    .HasColumnName("ExtDbVersionId");

                // ExtTableId is a non-nullable int here, unlike on RecordInsert. It is the
                // required foreign key to ExtTable declared in the relationship section.
                b.Property<int>("ExtTableId")
                    .HasColumnName("ExtTableId");

                // The property is named IdExtColumn, but its column is ExtColumnId. Queries
                // written in SQL must use the column name and LINQ must use the property name.
                b.Property<short>("IdExtColumn")
                    .HasColumnName("ExtColumnId");

                b.Property<int>("LastChangeDate");

                b.Property<byte>("Local");

                b.Property<string>("LoginName")
                    .HasMaxLength(20);

                b.Property<string>("LoginNameUpdator");

                b.Property<byte>("Master");

                b.Property<string>("Name")
                    .HasMaxLength(20);

                b.Property<string>("OldValue");

                b.Property<bool>("Opposed");

                b.Property<int>("Order");

                b.Property<int>("PluginTypeID");

                b.Property<int>("PrevOrder");

                b.Property<int>("ReferenceDocumentNumber");

                b.Property<string>("Remark")
                    .HasMaxLength(50);

                b.Property<int>("RowId")
                    .HasColumnName("RowId");

                b.Property<int>("SecurityLevel");

                b.Property<bool>("System");

                b.Property<string>("Title")
                    .IsRequired()
                    .HasMaxLength(20);

                b.Property<long>("ValueKeyCode");

                b.Property<long>("ValueMemoId");

                b.Property<string>("ValueValue")
                    .IsRequired();

                b.Property<short>("Version1Id");

                b.Property<int>("Version1LongId");

                b.Property<string>("WhoCanceled")
                    .HasMaxLength(20);

                b.HasKey("Id");

                // These two indexes match the required foreign keys to ExtDbVersion and ExtTable
                // configured near the end of the method.
                b.HasIndex("ExtDbVersionId");

                b.HasIndex("ExtTableId");

                b.ToTable("RecordUpdate");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate",
            b =>
            {
                // The key here is a short, so the IDENTITY column is smallint. Counting up from
                // the usual seed of 1, it runs out after 32,767 rows, and later inserts then fail
                // with an arithmetic overflow.
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<byte>("DataType")
                    .HasColumnName("DataType");

                b.Property<int>("DateInserted")
                    .HasColumnName("DateInserted");

                b.Property<short?>("ExtColumnId")
                    .HasColumnName("ExtColumnId");

                b.Property<short>("ExtDbVersionId")
                    .HasColumnName("ExtDbVersionId");

                b.Property<short>("ExtTableId")
                    .HasColumnName("ExtTableId");

                b.Property<int>("InsertKey")
                    .HasColumnName("InsertKey");

                // RecordId is the nullable foreign key to RecordUpdate declared below. A null
                // value means no parent RecordUpdate.
                b.Property<int?>("RecordId")
                    .HasColumnName("RecordId");

                b.Property<int>("RecordInsertion")
                    .HasColumnName("RecordInsertion");

                b.Property<int>("RowId")
                    .HasColumnName("RowId");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasColumnName("Value");

                b.HasKey("Id");

                b.HasIndex("RecordId");

                b.ToTable("ValueUpdated");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // AssemblyName is capped at nvarchar(10). The other strings here have no max
                // length and are nullable nvarchar(max).
                b.Property<string>("AssemblyName")
                    .HasMaxLength(10);

                b.Property<string>("AssemblyVersion");

                b.Property<string>("Charset");

                b.Property<string>("CurrentClientVersionHash");

                b.HasKey("Id");

                b.ToTable("ConfigurationState");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("DataDeKlucza")
                    .IsRequired();

                // A byte[] property maps to varbinary(max). IsRequired makes it NOT NULL, so an
                // Icon row cannot be saved without image bytes.
                b.Property<byte[]>("Icona")
                    .IsRequired();

                b.Property<DateTime>("Timestamp");

                b.HasKey("Id");

                b.ToTable("Icons");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("TokenBody");

                b.Property<string>("TokenKey");

                b.HasKey("Id");

                b.ToTable("Tokens");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // Every property of Configuration is an int or a length-capped string. None has a
                // default, so all columns are NOT NULL except UrlWyswietlanegoObrazka, which is
                // limited to 100 characters.
                b.Property<int>("IdHistoriaWiadomosci");

                b.Property<int>("LiczbaUruchomienSmartSMS");

                b.Property<int>("OstatnieKorzystnieWykonaneWyslanieWiadomosci");

                b.Property<int>("PlaylistaRatPrzedSprawdzaniemTego");

                b.Property<string>("UrlWyswietlanegoObrazka")
                    .HasMaxLength(100);

                b.HasKey("Id");

                b.ToTable("Configurations");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // The DateTime? properties map to NULL-able datetime columns. The first two are
                // indexed below, so SQL Server can also serve lookups by those dates, including
                // null values.
                b.Property<DateTime?>("DataKorzystnegoZakonczenia");

                b.Property<DateTime?>("DataKorzystnegoZakonczeniaDoKiedyChceSprawdzacStatus");

                b.Property<DateTime>("DataWyslania");

                b.Property<int>("IdRata");

                b.Property<DateTime?>("OstatniaKorzystnaDoprecyzowanieStatusu");

                b.Property<int>("StatusOstatni");

                b.Property<int>("TypiadKomunikatu");

                b.Property<int>("WersjaWysylki");

                b.Property<int>("WysylaneWLatachPoZ");

                b.HasKey("Id");

                b.HasIndex("DataKorzystnegoZakonczenia");

                b.HasIndex("DataKorzystnegoZakonczeniaDoKiedyChceSprawdzacStatus");

                b.HasIndex("DataWyslania");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // HasDefaultValue(false) adds a database DEFAULT. A row inserted without a value
                // for this column, for example by plain SQL that omits it, gets false.
                b.Property<bool>("Archived")
                    .HasDefaultValue(false);

                b.Property<DateTime>("DataUtworzenia");

                b.Property<DateTime>("DataUzycia");

                b.Property<int>("IdUczestnik");

                b.Property<bool>("Poprawny")
                    .HasDefaultValue(false);

                b.Property<string>("Wysylany");

                // decimal(18,0) has a scale of zero, so the column holds whole numbers only. A
                // value such as 12.5 cannot be kept with its fractional part. The same type is
                // used for the amounts on Rata and Sprawa.
                b.Property<decimal>("Wyslana")
                    .HasColumnType("decimal(18,0)");

                b.HasKey("Id");

                // Wysylany has no max length, so it maps to nvarchar(max). It is listed here as an
                // indexed column.
                b.HasIndex("Wysylany");

                b.ToTable("NumeryTelefonow");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CykliczneCzyZnowu");

                b.Property<DateTime>("DataObsluzenia");

                b.Property<DateTime>("JakiChceMiecWPlaylistieDzien");

                b.HasKey("Id");

                b.ToTable("ObsluzonyDzien");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // Active gets a DEFAULT of false in the database, as on NumerTelefonu.
                b.Property<bool>("Active")
                    .HasDefaultValue(false);

                b.Property<int>("EPUIdPozycjiSpisuWierzytelnosci");

                b.Property<int>("EPUUdaloSieZalogowac");

                b.Property<DateTime>("ImportedWhen");

                b.Property<string>("McnMonitorId");

                b.Property<int>("McnStatus");

                b.HasKey("Id");

                b.ToTable("OkresyMonitorowania");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("EPUIdPozycjiSpisuWierzytelnosci");

                b.Property<DateTime>("ImportedWhen");

                // McnAccountNumber is optional and capped at 100 characters. This entity maps to
                // the table OkresyPozaMonitorowaniemi.
                b.Property<string>("McnAccountNumber")
                    .HasMaxLength(100);

                b.Property<int>("McnStatus");

                b.HasKey("Id");

                b.ToTable("OkresyPozaMonitorowaniemi");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("DataKorzystnegoZakonczenia");

                b.Property<DateTime>("DataKorzystnegoZakonczeniaDoKiedyChceSprawdzacStatus");

                // Only DataWyslania is nullable on Rata. The two DataKorzystnegoZakonczenia dates
                // are non-nullable here, although the same names are nullable on
                // HistoriaWiadomosci.
                b.Property<DateTime?>("DataWyslania");

                b.Property<decimal>("KwotaKorzystnegoZakonczenia")
                    .HasColumnType("decimal(18,0)");

                b.Property<int>("MCNIdFeeId");

                b.Property<int>("MCNIdMonitorId");

                b.Property<string>("Przyczyna")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<int>("Wysylane");

                b.HasKey("Id");

                // MCNIdMonitorId is indexed because it is the required foreign key to
                // OkresMonitorowania configured at the end of the method.
                b.HasIndex("MCNIdMonitorId");

                b.ToTable("Raty");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("EPUIdPozycjiSpisuWierzytelnosci");

                b.Property<int>("IdAdnotacji");

                b.Property<int>("IdWierzyciela");

                b.Property<decimal>("KwotaZadluzenia")
                    .HasColumnType("decimal(18,0)");

                // Sprawa has many NOT NULL strings, so an insert fails unless each of them is set.
                // Only McnName, McnSignature and Name are length-capped, at 128, 64 and 64
                // characters.
                b.Property<string>("McnCurrencyId")
                    .IsRequired();

                b.Property<int>("McnCurrencyTypeId");

                b.Property<DateTime>("McnDebtTerminationDate");

                b.Property<string>("McnDebtTerminationType")
                    .IsRequired();

                b.Property<DateTime>("McnFillingDate");

                b.Property<string>("McnJednGplrId")
                    .IsRequired();

                b.Property<string>("McnName")
                    .IsRequired()
                    .HasMaxLength(128);

                b.Property<int>("McnRowStatusId");

                b.Property<decimal>("McnSelectiveQueryDebtLimit")
                    .HasColumnType("decimal(18,0)");

                b.Property<DateTime>("McnSelectiveQueryEndDate");

                b.Property<DateTime>("McnSelectiveQueryStartDate");

                b.Property<string>("McnSignature")
                    .IsRequired()
                    .HasMaxLength(64);

                b.Property<decimal>("McnTerminationAmount")
                    .HasColumnType("decimal(18,0)");

                b.Property<DateTime>("McnValidTo");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(64);

                b.Property<DateTime>("OstatnioAktualizowaneO");

                b.Property<string>("UrlDoWgladaniaWSprawe")
                    .IsRequired();

                b.HasKey("Id");

                // These four indexes are non-unique. IdWierzyciela also serves as the foreign key
                // column of the Sprawa relationship declared last.
                b.HasIndex("IdAdnotacji");

                b.HasIndex("IdWierzyciela");

                b.HasIndex("McnJednGplrId");

                b.HasIndex("Name");

                b.ToTable("Sprawy");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik",
            b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("ClientId");

                b.Property<int>("IdSprawa");

                b.Property<int>("IdWierzyciela");

                b.Property<string>("McnIdBaseNumberId")
                    .HasMaxLength(10);

                // McnIdTelekomAccountId is required and capped at 100 characters, and it has the
                // index below. McnIdBaseNumberId and McnPersonName are optional, with caps of 10
                // and 11 characters.
                b.Property<string>("McnIdTelekomAccountId")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<string>("McnPersonName")
                    .HasMaxLength(11);

                b.Property<int>("McnPersonTypeId");

                b.HasKey("Id");

                b.HasIndex("McnIdTelekomAccountId");

                b.ToTable("Uczestnicy");
            });

        // Calling Entity again with the same name adds to the entity declared above rather than
        // creating a new one. These relationship blocks rely on every referenced entity already
        // being declared by name in the earlier pass.
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn",
            b =>
            {
                // Both ExtColumn relationships are optional, because their foreign keys are
                // nullable and IsRequired is not called. No OnDelete is given, so EF's default for
                // optional relationships applies instead of a cascade.
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                    .WithMany("ListOfColumnsUsingTheseDataType")
                    .HasForeignKey("DataTypeId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                    .WithMany("ListOfColumns")
                    .HasForeignKey("ExtTableId");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert",
            b =>
            {
                // Required, cascading relationship: deleting an ExtDbVersion row deletes its
                // RecordInsert rows. The ExtTable link below also cascades, but its nullable
                // ExtTableId lets a RecordInsert exist without a table.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                    .WithMany("ListOfChangedTables")
                    .HasForeignKey("ExtDbVersionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                    .WithMany("Inserts")
                    .HasForeignKey("ExtTableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate",
            b =>
            {
                // Both RecordUpdate relationships are required and cascade. Deleting either the
                // ExtDbVersion row or the ExtTable row removes every RecordUpdate that points to
                // it.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                    .WithMany("ListOfChangedFields")
                    .HasForeignKey("ExtDbVersionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                    .WithMany("ListOfChangedColumns")
                    .HasForeignKey("ExtTableId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate",
            b =>
            {
                // The two ValueUpdate relationships are optional, so a ValueUpdate may have no
                // column and no RecordUpdate parent.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                    .WithMany("ValueUpdates")
                    .HasForeignKey("ExtColumnId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdated")
                    .WithMany("Values")
                    .HasForeignKey("RecordId");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu",
            b =>
            {
                // WithMany() with no argument means Uczestnik has no collection navigation back to
                // its phone numbers. The cascade deletes a participant's NumerTelefonu rows along
                // with the participant.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                    .WithMany()
                    .HasForeignKey("IdUczestnik")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata",
            b =>
            {
                // Deleting an OkresMonitorowania row cascades to the Rata rows whose
                // MCNIdMonitorId holds its Id. The Raty collection on OkresMonitorowania is the
                // inverse navigation.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", "McnIdMonitor")
                    .WithMany("Raty")
                    .HasForeignKey("MCNIdMonitorId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa",
            b =>
            {
                // This relationship links Sprawa to Uczestnik through the IdWierzyciela column and
                // cascades. Deleting a Uczestnik row therefore deletes every Sprawa whose
                // IdWierzyciela equals that Uczestnik's Id.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                    .WithMany()
                    .HasForeignKey("IdWierzyciela")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });
#pragma warning restore 612, 618
    }
}
