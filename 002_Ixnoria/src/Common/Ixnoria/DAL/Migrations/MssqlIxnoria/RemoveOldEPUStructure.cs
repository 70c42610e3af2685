/*
 * Moves the SQL Server database for MssqlIxnoriaContext forward by dropping the DataGrouping and
 * Grouping tables from the History schema. It moves it back by recreating both tables empty. EF
 * Core runs Up when this migration is applied and Down when it is reverted; Down restores only the
 * table shapes, never the rows Up removed. BuildTargetModel describes the whole model as it stands
 * once this migration has run. It first declares each entity with its properties, keys, indexes,
 * schema and table, then declares the relationships between them. Neither dropped table appears in
 * that model.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// These two attributes bind this migration to MssqlIxnoriaContext and give it its identity.
    /// The timestamp prefix sets where it falls in the sequence. EF Core records the full name in
    /// the applied-migrations history table, so renaming it makes an already-updated database treat
    /// it as pending.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220615091537_RemoveOldEPUStructure")]
    public class RemoveOldEPUStructure : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. Each DropTable removes the table together with all
        /// its rows, so anything still held in these two tables is gone after this step.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // As Down recreates them, neither table has a foreign key, so the two drops do not
            // depend on each other and their order carries no constraint.
            migrationBuilder.DropTable(
                name: "DataGrouping",
                schema: "History");

            // Second drop in the same schema. Like the first, it issues a plain drop, so it fails
            // at the database if the table is already absent there.
            migrationBuilder.DropTable(
                name: "Grouping",
                schema: "History");
        }

        /// <summary>
        /// Reverts Up by rebuilding the structure of both tables. They come back with no rows, and
        /// their column names and sizes come from the literals below, not from any entity in
        /// BuildTargetModel.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Creates the History schema only when it is missing, so the CreateTable calls below
            // do not fail on a database where that schema no longer exists.
            migrationBuilder.EnsureSchema(
                name: "History");

            // Rebuilds DataGrouping with four non-null columns. Id is an identity column, so the
            // database assigns it on insert. RowClass holds at most 20 characters and becomes
            // nvarchar(20).
            migrationBuilder.CreateTable(
                name: "DataGrouping",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    ChangeDate = table.Column<DateTime>(nullable: false),
                    ClassCode = table.Column<int>(nullable: false),
                    RowClass = table.Column<string>(maxLength: 20, nullable: false)
                },
                schema: "History",
                constraints: table =>
                {
                    // The primary key is Id alone; no other index or key is created on this table.
                    table.PrimaryKey("PK_DataGrouping", x => x.Id);
                });

            // Rebuilds Grouping with an identity Id and six further non-null columns. The string
            // limits differ: RowClass 10, RowGroup 11 and RowSubGroup 14 characters. A
            // 12-character value therefore fits RowSubGroup but not RowGroup.
            migrationBuilder.CreateTable(
                name: "Grouping",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    ChangeDate = table.Column<DateTime>(nullable: false),
                    DataTypesCode = table.Column<int>(nullable: false),
                    RecordInsertId = table.Column<int>(nullable: false),
                    RowClass = table.Column<string>(maxLength: 10, nullable: false),
                    RowGroup = table.Column<string>(maxLength: 11, nullable: false),
                    RowSubGroup = table.Column<string>(maxLength: 14, nullable: false)
                },
                schema: "History",
                constraints: table =>
                {
                    // Keyed on Id alone. RecordInsertId and DataTypesCode are plain int columns
                    // here, with no foreign key tying them to RecordInserts or DataTypes.
                    table.PrimaryKey("PK_Grouping", x => x.Id);
                });
        }

        /// <summary>
        /// Entities and navigations are named by string rather than by CLR type, so this
        /// description compiles whether or not the model classes still exist in the same form. Each
        /// entity is declared once with its shape, and configured again further down with only its
        /// relationships.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // DataType is keyed by a short Code that the database fills as an identity, so a new
            // row gets its Code on insert rather than from the caller.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Code")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The Name property is stored in column Nazwa, and raw SQL against the table
                    // must use that column name. IsRequired makes the column NOT NULL, and
                    // nvarchar(20) caps it at 20 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Nazwa")
                        .HasColumnType("nvarchar(20)");

                    // Property and column names differ here in more than one word, so searching
                    // for either name alone finds only one side of this mapping.
                    b.Property<byte>("CzyIstniejaRoznePrecyzjeLiczb")
                        .HasColumnName("CzyIstniejeInnaPrecyzjaLiczb");

                    b.HasKey("Code");

                    // Every History entity in this model maps into the History schema, the same
                    // schema that Up drops tables from.
                    b.ToTable("DataTypes", "History");
                });

            // ExtColumn carries two short foreign keys, one to DataType and one to ExtTable; their
            // navigations are declared in the relationship block near the end.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Code")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Foreign-key property names differ from their columns: DataTypeCode is stored
                    // in DataTypesCode, and ExtTableId below in ExtTablesId.
                    b.Property<short>("DataTypeCode")
                        .HasColumnName("DataTypesCode");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ExtTablesId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Nazwa")
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Code");

                    // Each foreign key gets its own index, so finding the columns of one data type
                    // or of one table can use an index.
                    b.HasIndex("DataTypeCode");

                    b.HasIndex("ExtTableId");

                    b.ToTable("ExtColumns", "History");
                });

            // ExtDbVersion holds only its identity Code and an int DbVersion. RecordInserts and
            // RecordUpdates both point to it by that Code.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Code")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DbVersion")
                        .HasColumnName("DbVersion");

                    b.HasKey("Code");

                    b.ToTable("ExtDbVersion", "History");
                });

            // ExtTable has the same key shape as DataType, but its required name allows up to 60
            // characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Code")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Nazwa")
                        .HasColumnType("nvarchar(60)");

                    // Unlike the same-named property on DataType, this one has no column name set,
                    // so its column carries the property's own name.
                    b.Property<byte>("CzyIstniejaRoznePrecyzjeLiczb");

                    b.HasKey("Code");

                    b.ToTable("ExtTables", "History");
                });

            // RecordInsert uses an int identity Id, wider than the short keys of the lookup
            // entities it refers to.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("ChangeDate")
                        .HasColumnName("DataZmiany");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("ExtDbVersionId");

                    // The property is ExtTableId but the column is TableId, the same column name
                    // that RecordUpdate uses for its table key.
                    b.Property<short>("ExtTableId")
                        .HasColumnName("TableId");

                    // MopId and ParentRecordInsertChildId are the only nullable numeric properties
                    // of this entity, so only these two may hold NULL.
                    b.Property<int?>("MopId")
                        .HasColumnName("MopID");

                    b.Property<bool>("ColumnValueIsLast")
                        .HasColumnName("WartoscKolumnyCzyAktualna");

                    b.Property<int>("ChangeExecutorId")
                        .HasColumnName("NazwaKerujaceMechanizmem");

                    // No relationship is declared for ParentRecordInsertChildId below, so it is a
                    // plain nullable column with no foreign key or index.
                    b.Property<int?>("ParentRecordInsertChildId");

                    // ColumnValue allows NULL and up to 500 characters. RowValue below is required
                    // but has no column type, so SQL Server stores it as nvarchar(max).
                    b.Property<string>("ColumnValue")
                        .HasColumnName("ColumnValue")
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("RowValue")
                        .IsRequired()
                        .HasColumnName("WartoscRekordu");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("RecordInserts", "History");
                });

            // RecordUpdate links to a version and a table like RecordInsert does, but its
            // foreign-key properties are named DbVersionId and TableId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<byte>("ChangeExecutorType")
                        .HasColumnName("TypKerujacymMechanizmem");

                    b.Property<DateTime>("ChangeDate")
                        .HasColumnName("DataZmiany");

                    b.Property<short>("DbVersionId")
                        .HasColumnName("DbVersionId");

                    // ChangeExecutorSubKey and RowIndexOrdinalBefore are nullable, while
                    // ChangeExecutorType and ChangeExecutorId must always be set.
                    b.Property<int?>("ChangeExecutorSubKey")
                        .HasColumnName("KodKerujaceMechanizmem");

                    b.Property<int>("ChangeExecutorId")
                        .HasColumnName("NazwaKerujaceMechanizmem");

                    b.Property<int?>("RowIndexOrdinalBefore")
                        .HasColumnName("RekordIndeksOrdynalnyPrzed");

                    // RowValueBefore may be NULL and is limited to 20 characters, far shorter than
                    // RecordInsert's unbounded RowValue.
                    b.Property<string>("RowValueBefore")
                        .HasColumnName("WartoscRekorduPrzed")
                        .HasColumnType("nvarchar(20)");

                    b.Property<short>("TableId")
                        .HasColumnName("TableId");

                    b.HasKey("Id");

                    b.HasIndex("DbVersionId");

                    b.HasIndex("TableId");

                    b.ToTable("RecordUpdates", "History");
                });

            // ValueUpdate ties one ExtColumn to one RecordUpdate, and both of its foreign keys are
            // indexed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("ExtColumnId")
                        .HasColumnName("ExtColumnsId");

                    b.Property<string>("IndexReferenceName")
                        .HasColumnName("IndexReferenceName");

                    // Index_Reference_Value uses underscores while its sibling column
                    // IndexReferenceName does not. Both are nullable strings with no length, so
                    // both are stored as nvarchar(max).
                    b.Property<string>("IndexReferenceValue")
                        .HasColumnName("Index_Reference_Value");

                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("RecordUpdateId");

                    b.HasKey("Id");

                    b.HasIndex("ExtColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdates", "History");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    // The launcher state row is keyed by an identity ConfigurationStateID.
                    // ExecutionTime, ProcedureParameters and Tag are all required.
                    b.Property<int>("ConfigurationStateID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("ExecutionTime")
                        .HasColumnName("ExecutionTime");

                    b.Property<int>("ProcedureParameters")
                        .HasColumnName("ProcedureParameters");

                    b.Property<int>("Tag")
                        .HasColumnName("Tag");

                    b.HasKey("ConfigurationStateID");

                    // The launcher entities live in the "Ixnoria" schema, apart from "History" and
                    // "SmartSMS".
                    b.ToTable("LauncherConfigurationState", "Ixnoria");
                });

            // Icon requires both Name and Image. Image is a byte array with no size, so it is
            // stored as varbinary(max).
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name");

                    b.Property<byte[]>("Image")
                        .IsRequired()
                        .HasColumnName("Image");

                    b.Property<DateTime>("DateShow")
                        .HasColumnName("DateShow");

                    b.HasKey("ID");

                    b.ToTable("LauncherIcon", "Ixnoria");
                });

            // AccessToken and RefreshToken are nullable strings with no length limit, so a row may
            // exist with either token NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AccessToken");

                    b.Property<string>("RefreshToken");

                    b.HasKey("ID");

                    b.ToTable("LauncherToken", "Ixnoria");
                });

            // Configuration maps to a fourth schema, Telefony, and requires both Branch and
            // IdentityName.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Branch")
                        .IsRequired()
                        .HasColumnName("Branch");

                    b.Property<string>("IdentityName")
                        .IsRequired()
                        .HasColumnName("IdentityName");

                    b.HasKey("Id");

                    b.ToTable("Configuration", "Telefony");
                });

            // Each HistoriaWiadomosci row points to one phone number and one Rata through two
            // indexed int foreign keys.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataWyslania");

                    b.Property<int>("IDNumeruTelefonu");

                    b.Property<int>("IDRaty");

                    b.Property<int>("LiczbaWyslanSMS")
                        .HasMaxLength(20);

                    // Wiadomosc is required and has no length, so it is stored as nvarchar(max).
                    b.Property<string>("Wiadomosc")
                        .IsRequired();

                    b.HasKey("ID");

                    b.HasIndex("IDNumeruTelefonu");

                    b.HasIndex("IDRaty");

                    b.ToTable("HistoriaWiadomosci", "SmartSMS");
                });

            // NumerTel is required and at most 20 characters. IDUczestnika links each number to
            // one Uczestnik.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("TrybTestowy");

                    b.Property<int>("IDUczestnika");

                    b.Property<string>("NumerTel")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("ID");

                    b.HasIndex("IDUczestnika");

                    b.ToTable("NumeryTelefonow", "SmartSMS");
                });

            // ObsluzonyDzien is keyed by Data, which is stored as date without time and is never
            // generated, so the caller supplies it. Two DateTime values on the same day, such as
            // 08:00 and 17:30, become the same key in the database, so the second insert collides.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Data")
                        .HasColumnType("date");

                    b.Property<DateTime>("DataObsluzenia");

                    b.Property<bool>("ConnError");

                    b.HasKey("Data");

                    b.ToTable("ObsluzonyDzien", "SmartSMS");
                });

            // DataPowrotu and OkresUtraty are nullable, so a period may be left open, while
            // OkresOd must always be set.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DataPowrotu");

                    b.Property<DateTime>("OkresOd");

                    b.Property<DateTime?>("OkresUtraty");

                    // decimal(11,2) keeps two digits after the point and nine before it, so the
                    // largest storable amount is 999999999.99.
                    b.Property<decimal>("SumaNaliczen")
                        .HasColumnType("decimal(11,2)");

                    b.Property<int>("RataMonitorowanaId");

                    b.Property<int>("LiczbaDni");

                    b.HasKey("ID");

                    b.HasIndex("RataMonitorowanaId");

                    b.ToTable("OkresyMonitorowania", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataDo");

                    b.Property<DateTime>("DataOd");

                    b.Property<decimal>("KwotaNaKoncu")
                        .HasColumnType("decimal(11,2)");

                    b.Property<int>("RataNiemonitorowanaId");

                    b.HasKey("ID");

                    b.HasIndex("RataNiemonitorowanaId");

                    b.ToTable("OkresyPozaMonitorowaniem", "SmartSMS");
                });

            // Rata hangs off Uczestnik and is the principal for messages and for both kinds of
            // periods.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // KarencjaDni and LiczbaDni have a database default of 0. Being marked as
                    // generated on add, they are left out of an insert while they still hold 0,
                    // and the database default supplies 0, so the stored value is the same.
                    b.Property<int>("KarencjaDni")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataWymagalnosci");

                    b.Property<DateTime>("Ps");

                    b.Property<DateTime>("TerminSplaty");

                    b.Property<DateTime?>("DataSplaty");

                    b.Property<int>("IDUczestnika");

                    b.Property<int>("LiczbaDni")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Komentarz");

                    // KwotaRaty uses the same decimal(11,2) range as the period amounts.
                    b.Property<decimal>("KwotaRaty")
                        .HasColumnType("decimal(11,2)");

                    b.HasKey("ID");

                    b.HasIndex("IDUczestnika");

                    b.ToTable("Raty", "SmartSMS");
                });

            // Sprawa has no index and no foreign key of its own. It is only the principal that
            // Uczestnik points to through IDSprawy.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("IDKlienta");

                    b.Property<int>("NumerSprawy");

                    b.Property<int>("PunIdent");

                    b.Property<int>("SumaDniPrzeterminowanych");

                    b.Property<int>("KodOddzialu")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("Sprawy", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("IDKlienta");

                    b.Property<int>("IDRoli");

                    // Name lengths differ: Imie1 up to 10, Nazwa1 up to 100 and required,
                    // NazwaFirmowa1 up to 11. Imie1 and NazwaFirmowa1 may be NULL.
                    b.Property<string>("Imie1")
                        .HasMaxLength(10);

                    b.Property<string>("Nazwa1")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("NazwaFirmowa1")
                        .HasMaxLength(11);

                    b.Property<int>("IDSprawy");

                    b.HasKey("ID");

                    b.HasIndex("IDSprawy");

                    b.ToTable("Uczestnicy", "SmartSMS");
                });

            // Relationships start here. Naming an entity again makes EF Core merge this block into
            // the entity declared above. ExtColumn gets a RecordFieldType navigation to DataType
            // and an ExtTable navigation, and each principal has its own Columns collection.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "RecordFieldType")
                        .WithMany("Columns")
                        .HasForeignKey("DataTypeCode");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("Columns")
                        .HasForeignKey("ExtTableId");
                });

            // RecordInsert points to ExtDbVersion and ExtTable, and each of those lists its
            // inserts in a RecordInserts collection.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtTableId");
                });

            // Same shape as RecordInsert, but through DbVersionId and TableId, with a
            // RecordUpdates collection on both principals.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("DbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableId");
                });

            // A RecordUpdate has many ValueUpdates, and each ExtColumn lists the ValueUpdates made
            // to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ExtColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            // The SmartSMS links form a cascade chain. Deleting a Sprawa deletes its Uczestnicy,
            // which deletes their NumeryTelefonow and Raty, and deleting a NumerTelefonu deletes
            // its HistoriaWiadomosci. WithMany() with no name means the principal has no
            // collection pointing back.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("IDNumeruTelefonu")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Unlike the phone-number link, this link to Rata states no delete behavior,
                    // and Rata does expose a HistoriaWiadomosci collection.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("IDRaty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Each phone number belongs to one Uczestnik and is deleted with it.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("IDUczestnika")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Rata keeps two separate collections, OkresyMonitorowania and
            // OkresyPozaMonitorowaniem. Each is reached through its own navigation and foreign
            // key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "RataMonitorowana")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("RataMonitorowanaId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "RataNiemonitorowana")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("RataNiemonitorowanaId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // Deleting a Uczestnik also deletes its Raty, alongside its phone numbers.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("IDUczestnika")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // Top of the SmartSMS cascade chain: deleting a Sprawa removes its Uczestnicy
                    // and everything that cascades from them.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("IDSprawy")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
