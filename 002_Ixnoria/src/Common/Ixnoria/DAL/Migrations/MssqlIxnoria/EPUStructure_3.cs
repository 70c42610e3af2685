/*
 * Extends the EPU.KodyKlauzul table with twelve nullable text columns and records the full model
 * the database should match once that is done. Up adds the columns with one AddColumn call each,
 * and Down drops the same twelve. Applying Up and then Down leaves the table shaped as before, but
 * whatever was written into those columns in between is lost. BuildTargetModel rebuilds every
 * entity the context maps: the EPU, History, Shared and SmartSMS schemas plus the Launcher tables
 * in the default schema, not only the table that changes. The twelve new properties in its
 * KodyKlauzul block must stay in step with the Up and Down lists.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// The id string in Migration orders this migration among the others. EF sorts migrations by
    /// id, so the leading timestamp decides when this one runs relative to its neighbours.
    /// DbContext ties the migration to MssqlIxnoriaContext, so only that context's migration
    /// history sees it.
    /// </summary>
    [DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [Migration("20220721135827_EPUStructure_3")]
    public class EPUStructure_3 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward past this migration. The calls don't depend
        /// on one another, because the new columns carry no index, key or default; their order only
        /// sets where each column lands at the end of the table. Every column is nullable and has
        /// no default, so existing KodyKlauzul rows get NULL in all twelve. Making any of them
        /// non-nullable here would need a default value or a data step for those rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No column type is passed, so the SQL Server provider uses its mapping for an
            // unbounded string, nvarchar(max). That is the same type the target model below
            // records for this property.
            migrationBuilder.AddColumn<string>(
                name: "code",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "desc_pytania",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "opis",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "cle_ksh",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "basm",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "bask",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "clrs_main",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "comment",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "g_clrs",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "typ",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "tytul",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);

            // Last of the twelve. If a column is added to or removed from this list, Down and the
            // KodyKlauzul block of BuildTargetModel need the same change. Otherwise reverting
            // leaves a stray column behind or fails on one that was never created.
            migrationBuilder.AddColumn<string>(
                name: "ugrs_clsm",
                table: "KodyKlauzul",
                schema: "EPU",
                nullable: true);
        }

        /// <summary>
        /// Runs when the database is reverted to a migration before this one. It removes exactly
        /// the columns Up added, in the same order. None of them is indexed or referenced by a key,
        /// so no index or constraint has to be dropped first. Their data is gone after this, and
        /// running Up again re-creates the columns empty.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SQL Server rejects dropping a column that does not exist, so Down relies on Up
            // having completed on this database.
            migrationBuilder.DropColumn(
                name: "code",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "desc_pytania",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "opis",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "cle_ksh",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "basm",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "bask",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "clrs_main",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "comment",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "g_clrs",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "typ",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "tytul",
                table: "KodyKlauzul",
                schema: "EPU");

            migrationBuilder.DropColumn(
                name: "ugrs_clsm",
                table: "KodyKlauzul",
                schema: "EPU");
        }

        /// <summary>
        /// Builds the complete model as it stands after this migration, covering every entity of
        /// the context rather than just KodyKlauzul, and does not touch the database itself.
        /// Entities are named by full type-name strings, so they do not follow a model class that
        /// is renamed or moved. In each block the key comes first and the other properties follow
        /// in ordinal name order, capitals before lower case. That is why the new KodyKlauzul
        /// columns appear mixed in among the older ones rather than at the end.
        /// </summary>
        protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // A MaxIdentifierLength of 128 matches SQL Server's limit on identifier names, so EF
            // shortens longer generated names such as key or index names to fit. The model-wide
            // IdentityColumn strategy makes integer keys marked ValueGeneratedOnAdd into IDENTITY
            // columns, so the database assigns their values on insert.
            modelBuilder
                .HasAnnotation("ProductVersion", "1.24.331.1241")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // The three user-name strings are required and unbounded. IdVersion and OriginalRowId
            // each get a non-unique index, so filtering on either one does not need a table scan.
            // NrWew is decimal(18,2): it keeps two digits after the point, which leaves at most 16
            // before it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<System.DateTime>("Czas")
                    .HasColumnType("datetime2");

                b.Property<System.DateTime>("Data")
                    .HasColumnType("datetime2");

                b.Property<System.DateTime>("Deadline")
                    .HasColumnType("datetime2");

                b.Property<int>("IdVersion")
                    .HasColumnType("int");

                b.Property<string>("MaskaUserName")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<decimal>("NrWew")
                    .HasColumnType("decimal(18,2)");

                b.Property<string>("OperatorUserName")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<int>("OriginalRowId")
                    .HasColumnType("int");

                b.Property<int>("RowVersion")
                    .HasColumnType("int");

                b.Property<string>("SysopUserName")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.HasIndex("IdVersion");

                b.HasIndex("OriginalRowId");

                b.ToTable("Adnotacje", "EPU");
            });

            // The nullable nvarchar(max) properties from bask to ugrs_clsm, leaving out kod and
            // krs, are the twelve that Up adds, and here they have the same type and nullability
            // Up gives them. kod and krs are required nvarchar(50) columns. Pytanie is required
            // and capped at 20 characters. Only IdVersion is indexed in this table; OriginalRowId,
            // which Adnotacje and Wierzyciele index, has no index here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<System.DateTime>("Czas")
                    .HasColumnType("datetime2");

                b.Property<System.DateTime>("DataOstaniaZmiany")
                    .HasColumnType("datetime2");

                b.Property<int>("IdVersion")
                    .HasColumnType("int");

                b.Property<long>("Klsm_Main")
                    .HasColumnType("bigint");

                b.Property<int>("OriginalRowId")
                    .HasColumnType("int");

                b.Property<string>("Pytanie")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("nvarchar(20)");

                b.Property<int>("RowVersion")
                    .HasColumnType("int");

                b.Property<string>("Wzor")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("bask")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("basm")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("cle_ksh")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("clrs_main")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("code")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("comment")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("desc_pytania")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("g_clrs")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("kod")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("krs")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("opis")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("typ")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("tytul")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ugrs_clsm")
                    .HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.HasIndex("IdVersion");

                b.ToTable("KodyKlauzul", "EPU");
            });

            // Unlike the other EPU tables, this one has no IdVersion, OriginalRowId or RowVersion
            // columns. IdWnio, up to 20 characters, and the nullable IdWniosku_ are both indexed.
            // The non-nullable IdWniosku beside them is not indexed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Computer")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<System.DateTime>("Czas")
                    .HasColumnType("datetime2");

                b.Property<int>("IdOperatora")
                    .HasColumnType("int");

                b.Property<string>("IdWnio")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("nvarchar(20)");

                b.Property<int>("IdWniosku")
                    .HasColumnType("int");

                b.Property<int?>("IdWniosku_")
                    .HasColumnType("int");

                b.Property<string>("Operator")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("Port")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("TokenId")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.HasIndex("IdWnio");

                b.HasIndex("IdWniosku_");

                b.ToTable("SprawyBlokowane", "EPU");
            });

            // Procent is stored as text of at most 15 characters, and UserName as at most 14, so a
            // longer value does not fit its column. ClsM is the only optional string here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("ClsM")
                    .HasColumnType("nvarchar(max)");

                b.Property<System.DateTime>("Czas")
                    .HasColumnType("datetime2");

                b.Property<int>("IdVersion")
                    .HasColumnType("int");

                b.Property<int>("OriginalRowId")
                    .HasColumnType("int");

                b.Property<string>("Procent")
                    .IsRequired()
                    .HasMaxLength(15)
                    .HasColumnType("nvarchar(15)");

                b.Property<int>("RowVersion")
                    .HasColumnType("int");

                b.Property<string>("UserName")
                    .IsRequired()
                    .HasMaxLength(14)
                    .HasColumnType("nvarchar(14)");

                b.HasKey("Id");

                b.HasIndex("IdVersion");

                b.HasIndex("OriginalRowId");

                b.ToTable("Wierzyciele", "EPU");
            });

            // Number is an identity smallint key, yet HasData fixes rows 1 to 17 with explicit
            // numbers. EF inserts seeded identity values with IDENTITY_INSERT switched on, so the
            // numbers stay exactly as listed. Seeded rows are part of the model, so a later model
            // with a different list leads to insert, update or delete operations for the rows that
            // differ. Number has no HasColumnType, so the provider's mapping for short, smallint,
            // applies.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
            {
                b.Property<short>("Number")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("nvarchar(32)");

                b.HasKey("Number");

                b.ToTable("DataTypes", "History");

                // The anonymous objects must use the property names Number and Name exactly, or
                // the seed rows cannot be matched to the entity. Every name listed fits within the
                // nvarchar(32) column declared above; the longest, UniversalTime24, is 15
                // characters.
                b.HasData(
                    new
                    {
                        Number = (short)1,
                        Name = "Binary",
                    },
                    new
                    {
                        Number = (short)2,
                        Name = "Boolean",
                    },
                    new
                    {
                        Number = (short)3,
                        Name = "String",
                    },
                    new
                    {
                        Number = (short)4,
                        Name = "Integer8",
                    },
                    new
                    {
                        Number = (short)5,
                        Name = "Integer16",
                    },
                    new
                    {
                        Number = (short)6,
                        Name = "Integer32",
                    },
                    new
                    {
                        Number = (short)7,
                        Name = "Integer64",
                    },
                    new
                    {
                        Number = (short)8,
                        Name = "Float",
                    },
                    new
                    {
                        Number = (short)9,
                        Name = "DateTime",
                    },
                    new
                    {
                        Number = (short)10,
                        Name = "Date",
                    },
                    new
                    {
                        Number = (short)11,
                        Name = "Time",
                    },
                    new
                    {
                        Number = (short)12,
                        Name = "UniversalTime24",
                    },
                    new
                    {
                        Number = (short)13,
                        Name = "UniversalTime48",
                    },
                    new
                    {
                        Number = (short)14,
                        Name = "UniversalTime72",
                    },
                    new
                    {
                        Number = (short)15,
                        Name = "Decimal",
                    },
                    new
                    {
                        Number = (short)16,
                        Name = "BinaryHash",
                    },
                    new
                    {
                        Number = (short)17,
                        Name = "StringHash",
                    });
            });

            // The ColumnCasing property is stored in a column called ColumnCasingText.
            // Hand-written SQL must use the column name, while LINQ queries use the property name.
            // The link to DataType is set in the relationship section near the end of this method.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.Property<short>("Number")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("ColumnCasing")
                    .HasColumnName("ColumnCasingText")
                    .HasColumnType("nvarchar(32)");

                b.Property<string>("ColumnNameText")
                    .IsRequired()
                    .HasColumnType("nvarchar(32)");

                b.HasKey("Number");

                b.ToTable("Columns", "History");
            });

            // DbStructureName is indexed, which is why it is bounded at nvarchar(450) instead of
            // nvarchar(max). At 2 bytes per character, 450 characters come to 900 bytes, which
            // stays within SQL Server's index key size, and an nvarchar(max) column could not be
            // an index key at all. The index is not unique, so several rows can share a structure
            // name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
            {
                b.Property<short>("Number")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<short>("ClientVersionNumber")
                    .HasColumnType("smallint");

                b.Property<string>("DbStructureName")
                    .IsRequired()
                    .HasColumnType("nvarchar(450)");

                b.HasKey("Number");

                b.HasIndex("DbStructureName");

                b.ToTable("DbVersions", "History");
            });

            // SchemaName and TableName are both required nvarchar(32) values. There is no index on
            // them, unique or otherwise, so the database does not prevent two rows from naming the
            // same schema and table.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
            {
                b.Property<short>("Number")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("SchemaName")
                    .IsRequired()
                    .HasColumnType("nvarchar(32)");

                b.Property<string>("TableName")
                    .IsRequired()
                    .HasColumnType("nvarchar(32)");

                b.HasKey("Number");

                b.ToTable("Tables", "History");
            });

            // Most properties here map to columns with other names: ColumnNumber to Column,
            // TableNumber to Table, DbTransactionTime to Time, InsertDateTime to Time2,
            // ValueNumber to LongValue, ValueString to Value and VersionNumber to Version. The two
            // times use datetime rather than datetime2, so they cannot hold DateTime.MinValue and
            // are rounded to about a three-hundredth of a second.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                // Column and Table are reserved words in T-SQL, so hand-written SQL has to bracket
                // them; EF quotes them itself. The indexes on ColumnNumber and TableNumber back
                // the two required links defined further down.
                b.Property<short>("ColumnNumber")
                    .HasColumnName("Column")
                    .HasColumnType("smallint");

                b.Property<DateTime>("DbTransactionTime")
                    .HasColumnName("Time")
                    .HasColumnType("datetime");

                b.Property<DateTime>("InsertDateTime")
                    .HasColumnName("Time2")
                    .HasColumnType("datetime");

                b.Property<short>("TableNumber")
                    .HasColumnName("Table")
                    .HasColumnType("smallint");

                b.Property<int?>("ValueNumber")
                    .HasColumnName("LongValue")
                    .HasColumnType("int");

                b.Property<string>("ValueString")
                    .HasColumnName("Value")
                    .HasColumnType("nvarchar(max)");

                b.Property<int>("VersionNumber")
                    .HasColumnName("Version")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ColumnNumber");

                b.HasIndex("TableNumber");

                b.ToTable("RecordInserts", "History");
            });

            // OldValueNumber is a non-nullable bigint stored as OldLongValue. UpdateTime is a
            // nullable int stored as Time2, and ValueVersionNumber is stored as Version. That last
            // column is indexed because it is the foreign key to ValueUpdate set up further down.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("DbTransactionTime")
                    .HasColumnName("Time")
                    .HasColumnType("datetime");

                b.Property<long>("OldValueNumber")
                    .HasColumnName("OldLongValue")
                    .HasColumnType("bigint");

                b.Property<int?>("UpdateTime")
                    .HasColumnName("Time2")
                    .HasColumnType("int");

                b.Property<int>("ValueVersionNumber")
                    .HasColumnName("Version")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ValueVersionNumber");

                b.ToTable("RecordUpdates", "History");
            });

            // Time keeps its own name and a datetime type, and VersionNumber maps to Version. Its
            // links to ExtColumn and RecordUpdate are declared in the relationship section further
            // down.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("Time")
                    .HasColumnType("datetime");

                b.Property<int>("VersionNumber")
                    .HasColumnName("Version")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("ValueUpdates", "History");
            });

            // ToTable has no schema here, so this table and the other Launcher tables, Icons and
            // Tokens, land in the database user's default schema rather than a named one. The key
            // is a string, so it carries no IdentityColumn annotation. The dates are non-nullable
            // datetime2 values, FileHashes is a bit flag, and the two runtime settings are plain
            // ints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("nvarchar(max)");

                b.Property<DateTime>("DiscoveryDeepen")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("FileAttributes")
                    .HasColumnType("datetime2");

                b.Property<bool>("FileHashes")
                    .HasColumnType("bit");

                b.Property<DateTime>("LastDiscovery")
                    .HasColumnType("datetime2");

                b.Property<string>("RootFolderHash")
                    .IsRequired()
                    .HasColumnType("nvarchar(2730)");

                b.Property<string>("RootFolderPath")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<int>("RuntimeMemoryLimit")
                    .HasColumnType("int");

                b.Property<int>("RuntimeMemoryStop")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("ConfigurationStates");
            });

            // IconFile is required, so a row cannot be saved without icon bytes; it is stored as
            // varbinary(max). Filepath is optional.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Filepath")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(max)");

                b.Property<byte[]>("IconFile")
                    .IsRequired()
                    .HasMaxLength(4048)
                    .HasColumnType("varbinary(max)");

                b.HasKey("Id");

                b.ToTable("Icons");
            });

            // Name is optional, while ProcessName and ProcessCommandLine are required. LastSeen is
            // a non-nullable datetime2, so every row carries a value there, even if it is only
            // DateTime's default.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("LastSeen")
                    .HasColumnType("datetime2");

                b.Property<string>("Name")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ProcessCommandLine")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ProcessName")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.ToTable("Tokens");
            });

            // Lives in the Shared schema. Machine, Name and Protocol are required unbounded
            // strings, and Port is a plain int with no range enforced by the model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Machine")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<int>("Port")
                    .HasColumnType("int");

                b.Property<string>("Protocol")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.ToTable("Configurations", "Shared");
            });

            // Numer is char(14) with IsUnicode(false), a fixed-length, non-Unicode column: a
            // 12-character number is stored with two trailing spaces, and reads return it padded
            // to 14 characters. The links to NumerTelefonu and Rata are added in the relationship
            // section further down.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CzasWyslania")
                    .HasColumnType("datetime2");

                b.Property<string>("Numer")
                    .IsRequired()
                    .HasMaxLength(14)
                    .IsUnicode(false)
                    .HasColumnType("char(14)");

                b.Property<string>("ShortMessageBody")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<int>("SmsId")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("HistoriaWiadomosci", "SmartSMS");
            });

            // Number here is nvarchar(14), variable length, while HistoriaWiadomosci.Numer is
            // char(14). The same 12-character number therefore reads back without padding here and
            // with two trailing spaces there. Type is indexed, so filtering phone numbers by type
            // uses the index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Number")
                    .IsRequired()
                    .HasColumnType("nvarchar(14)");

                b.Property<string>("Type")
                    .IsRequired()
                    .HasColumnType("nvarchar(100)");

                b.HasKey("Id");

                b.HasIndex("Type");

                b.ToTable("NumerTelefonu", "SmartSMS");
            });

            // The key is the Data value itself, with no generated id, so the application supplies
            // it and two rows cannot share one value. datetime2 keeps the time of day, so the same
            // calendar day at two different times gives two distinct keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
            {
                b.Property<DateTime>("Data")
                    .HasColumnType("datetime2");

                b.Property<int>("Pomyslne")
                    .HasColumnType("int");

                b.Property<int>("Wszystkie")
                    .HasColumnType("int");

                b.HasKey("Data");

                b.ToTable("ObsluzoneDni", "SmartSMS");
            });

            // Koniec and Start are mapped to columns of the same names explicitly, so renaming
            // either property leaves the column name unchanged. Each period belongs to exactly one
            // Rata through the required link declared further down.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("Koniec")
                    .HasColumnName("Koniec")
                    .HasColumnType("datetime2");

                b.Property<DateTime>("Start")
                    .HasColumnName("Start")
                    .HasColumnType("datetime2");

                b.HasKey("Id");

                b.ToTable("OkresyMonitorowania", "SmartSMS");
            });

            // Aktywny is indexed, so filtering on the flag can use the index even though a bit
            // column has only two values. Niepowodzenie is required and capped at 20 characters.
            // Ile and Ile_ are both required ints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<bool>("Aktywny")
                    .HasColumnType("bit");

                b.Property<int>("Ile")
                    .HasColumnType("int");

                b.Property<int>("Ile_")
                    .HasColumnType("int");

                b.Property<string>("Niepowodzenie")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("nvarchar(20)");

                b.HasKey("Id");

                b.HasIndex("Aktywny");

                b.ToTable("OkresyPozaMonitorowaniem", "SmartSMS");
            });

            // The three money amounts are decimal(18,2): a payment of 1234.5 is stored as 1234.50,
            // and values need no more than 16 digits before the point. NumerKolejny and the
            // nullable TerminWniesienia_ are indexed. The non-nullable TerminWniesienia is not
            // indexed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("Czas")
                    .HasColumnType("datetime2");

                b.Property<decimal>("Kwota")
                    .HasColumnType("decimal(18,2)");

                b.Property<int>("NumerKolejny")
                    .HasColumnType("int");

                b.Property<int>("NumerRaty")
                    .HasColumnType("int");

                b.Property<DateTime>("TerminWniesienia")
                    .HasColumnType("datetime2");

                b.Property<DateTime?>("TerminWniesienia_")
                    .HasColumnType("datetime2");

                b.Property<int>("Typ")
                    .HasColumnType("int");

                b.Property<decimal>("Wieksza")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("Wplata")
                    .HasColumnType("decimal(18,2)");

                b.Property<int>("Wplyw")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("NumerKolejny");

                b.HasIndex("TerminWniesienia_");

                b.ToTable("Rata", "SmartSMS");
            });

            // Numer is a fixed-length char(11) column with a unique index, so no two cases can
            // share a number. SQL Server ignores trailing spaces when it compares char values, so
            // values that differ only in trailing spaces count as the same. Nip is required
            // char(10), while Regon and Nazwa are optional.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Nazwa")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("Nip")
                    .IsRequired()
                    .HasMaxLength(10)
                    .IsUnicode(false)
                    .HasColumnType("char(10)");

                b.Property<string>("Numer")
                    .IsRequired()
                    .HasMaxLength(11)
                    .IsUnicode(false)
                    .HasColumnType("char(11)");

                b.Property<string>("Regon")
                    .HasMaxLength(14)
                    .IsUnicode(false)
                    .HasColumnType("char(14)");

                b.Property<int>("SmsId")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("Numer")
                    .IsUnique();

                b.ToTable("Sprawa", "SmartSMS");
            });
            #pragma warning disable 612, 618
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Email")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<DateTime>("MinMsgDataWysylki")
                        .HasColumnType("datetime2");

                    b.Property<int>("SprawaId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("Uczestnik", "SmartSMS");
                });
            #pragma warning restore 612, 618

            // The link to DataType goes through TypeNumber and is optional, since IsRequired is
            // not called. It has no navigation back from DataType, and no delete behavior is set
            // here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "Type")
                        .WithMany()
                        .HasForeignKey("TypeNumber");
                });

            // Both links are required and cascade. Deleting a Columns row or a Tables row in
            // History removes every RecordInserts row that points at it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany()
                        .HasForeignKey("ColumnNumber")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany()
                        .HasForeignKey("TableNumber")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Deleting a ValueUpdates row cascades to the RecordUpdates rows whose
            // ValueVersionNumber refers to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ValueUpdate", "ValueVersion")
                        .WithMany()
                        .HasForeignKey("ValueVersionNumber")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // ExtColumn and RecordUpdate each expose a ValueUpdates collection filled through
            // these two optional keys. RecordUpdate and ValueUpdate therefore reference each
            // other: ValueVersionNumber points one way and RecordUpdateId the other. Only the
            // RecordUpdate side of that pair is set to cascade.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ColumnNumber");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            // The link to NumerTelefonu cascades, so deleting a phone number removes its message
            // history. The link to Rata gives no delete behavior here and fills the
            // HistoriaWysylki collection on Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWysylki")
                        .HasForeignKey("RataId");
                });

            // Deleting a participant removes the phone numbers linked through DluznikId, and
            // through the cascade above, those numbers' message history as well.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Dluznik")
                        .WithMany()
                        .HasForeignKey("DluznikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Every monitoring period must point to a Rata, and deleting that Rata deletes its
            // periods with it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany()
                        .HasForeignKey("RataId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Restrict means the database refuses to delete a Uczestnik while any of these rows
            // still reference it. The application has to remove or re-point them first.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            // Deleting a participant removes its instalments, and with them their monitoring
            // periods through the required cascading link above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Dluznik")
                        .WithMany()
                        .HasForeignKey("DluznikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Sprawa cascades to its Uczestnik rows, then to their Rata and
            // NumerTelefonu rows, and on to OkresyMonitorowania and HistoriaWiadomosci. If any of
            // those participants still has an OkresyPozaMonitorowaniem row, the Restrict link
            // above blocks the delete.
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
