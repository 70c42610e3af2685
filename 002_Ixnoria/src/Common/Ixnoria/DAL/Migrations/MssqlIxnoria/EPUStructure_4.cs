/*
 * Adds four columns to the dbo.Wierzyciele table and fills two of them from the existing
 * CechaWierzytelnosci value. Down drops the same four columns again. EF Core's migrator calls Up
 * when the database moves past this migration and Down when it rolls back. BuildTargetModel sends
 * nothing to the database. It records the whole model as it stands once Up has run: the EPU,
 * History, Launcher, Ognivo, Shared and SmartSMS entity types, their keys, indexes, seed rows and
 * foreign keys. Inside Up the column additions must come before the raw UPDATE, because the UPDATE
 * writes to those new columns.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// Binds the migration to MssqlIxnoriaContext, so the EF tools and the migrator apply it only
    /// for that context. The id in the Migration attribute is what EF Core writes to its history
    /// table and sorts on to order migrations, so it must not change once any database has applied
    /// it.
    /// </summary>
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20221207155000_EPUStructure_4")]
    public class EPUStructure_4 : Migration
    {
        /// <summary>
        /// Runs in the order written: the four schema changes first, then the data update that
        /// depends on two of them. A failure part way leaves the transaction to undo the earlier
        /// steps.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adding a NOT NULL column to a table that already has rows needs a default, so SQL
            // Server first fills every existing row with true. The UPDATE at the end of Up
            // overwrites those values, so the default only survives for rows inserted later
            // without a value.
            migrationBuilder.AddColumn<bool>(
                name: "WspolnyMajatek",
                table: "Wierzyciele",
                schema: "dbo",
                nullable: false,
                defaultValue: true);

            // Same pattern with a false default. Existing rows hold false for a moment and are
            // then recomputed by the UPDATE below, like WspolnyMajatek.
            migrationBuilder.AddColumn<bool>(
                name: "Wynagrodzenie",
                table: "Wierzyciele",
                schema: "dbo",
                nullable: false,
                defaultValue: false);

            // Nullable, so existing rows just get NULL and no default or back-fill is needed. The
            // model below declares the matching property as DateTime?.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataPrzedawnienia",
                table: "Wierzyciele",
                schema: "dbo",
                nullable: true);

            // Second nullable date, also left NULL on existing rows. Nothing in this migration
            // gives it a value.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataPrzedawnieniaZblizona",
                table: "Wierzyciele",
                schema: "dbo",
                nullable: true);

            // Sets both flags on every row, since there is no WHERE clause. Trace: a row with
            // CechaWierzytelnosci 20 gets WspolnyMajatek 1 and Wynagrodzenie 0; a row with 10 gets
            // 0 and 1; any other value, NULL included, falls to the else branch and gets 0 for
            // both. It must come after the AddColumn calls because it writes those columns. With
            // suppressTransaction false it runs inside the migration's transaction, so if it fails
            // the new columns are rolled back with it.
            migrationBuilder.Sql(@"
UPDATE Wierzyciele SET WspolnyMajatek = (case [CechaWierzytelnosci] when 20 then 1 else 0 end),
Wynagrodzenie = (case [CechaWierzytelnosci] when 10 then 1 else 0 end)
", suppressTransaction: false);
        }

        /// <summary>
        /// Reverses Up by dropping the four columns. The flag values are lost, but
        /// CechaWierzytelnosci was only read by Up and keeps its data, so running Up again
        /// recomputes the same flags. The two date columns have no such source, and any values
        /// written into them are gone for good.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops do not depend on each other, so each one can run on its own within the
            // rollback.
            migrationBuilder.DropColumn(
                name: "WspolnyMajatek",
                table: "Wierzyciele",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "Wynagrodzenie",
                table: "Wierzyciele",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "DataPrzedawnienia",
                table: "Wierzyciele",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "DataPrzedawnieniaZblizona",
                table: "Wierzyciele",
                schema: "dbo");
        }

        /// <summary>
        /// Describes the complete model after this migration. EF Core uses it as the migration's
        /// target model, the state Up leads to, and none of these builder calls send commands to
        /// the database. Editing it changes what the tools compare the next model against, not the
        /// schema itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
#pragma warning restore 612, 618

            // Every entity type is named by a string, so this model builds without the CLR model
            // classes. Adnotacje gets an identity key and two non-unique indexes, on KodKlauzuliID
            // and WierzycielId, for lookups by those values.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    // The SQL Server identity fills this value on insert. Callers leave it at 0,
                    // and EF Core reads the assigned value back after SaveChanges.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataOpracowania");

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<DateTime>("DataZgloszeniaDoSyst");

                    b.Property<int>("KodKlauzuliID");

                    // IsRequired makes the column NOT NULL, so saving a null string here makes the
                    // database reject the row.
                    b.Property<string>("NrOpisuAdnotacji")
                        .IsRequired();

                    // No column type is given, so the SQL Server provider falls back to
                    // decimal(18,2), and values keep at most two digits after the decimal point.
                    b.Property<decimal>("OpisAdnotacji");

                    b.Property<string>("Wierzyciel")
                        .IsRequired();

                    b.Property<int>("WierzycielId");

                    // Plain int properties map to NOT NULL int columns. Only the int? properties
                    // elsewhere in the model allow NULL.
                    b.Property<int>("Kolumna10");

                    b.Property<int>("Kolumna11");

                    b.Property<string>("Kolumna12")
                        .IsRequired();

                    b.Property<int>("Kolumna13");

                    // Id is the primary key. The two indexes that follow are separate and
                    // non-unique, so many rows may share a KodKlauzuliID or a WierzycielId.
                    b.HasKey("Id");

                    b.HasIndex("KodKlauzuliID");

                    b.HasIndex("WierzycielId");

                    b.ToTable("Adnotacje", "dbo");
                });

            // The KodyKlauzul entity type maps to the dbo.Wierzyciele table (see ToTable below),
            // so it is the one that holds the four columns Up adds. Its property list has to agree
            // with Up and Down for the model and the database to match.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Mirrors the NOT NULL column with default true that Up creates. With
                    // ValueGeneratedOnAdd, EF Core treats the value as set by the database on
                    // insert and reads the stored value back afterwards.
                    b.Property<bool>("WspolnyMajatek")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(true);

                    // Mirrors Up's NOT NULL column with default false, and is configured the same
                    // way as WspolnyMajatek.
                    b.Property<bool>("Wynagrodzenie")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(false);

                    b.Property<DateTime>("Kolumna4");

                    // Nullable, matching Up. A row saved with no date stores NULL.
                    b.Property<DateTime?>("DataPrzedawnienia");

                    // Nullable, matching Up. It is independent of DataPrzedawnienia: either one
                    // may be NULL while the other holds a date.
                    b.Property<DateTime?>("DataPrzedawnieniaZblizona");

                    b.Property<DateTime>("Kolumna7");

                    b.Property<string>("Kolumna8");

                    b.Property<string>("Kolumna9");

                    b.Property<string>("Kolumna10");

                    b.Property<string>("Kolumna11");

                    b.Property<string>("Kolumna12");

                    b.Property<string>("Kolumna13");

                    b.Property<int>("KodKlauzuliID");

                    b.Property<bool>("Kolumna15");

                    // A maximum length of 20 gives an nvarchar(20) column. A longer string makes
                    // SQL Server reject the insert or update instead of shortening it. Kolumna17
                    // to Kolumna19 follow the same rule.
                    b.Property<string>("Kolumna16")
                        .HasMaxLength(20);

                    b.Property<string>("Kolumna17")
                        .HasMaxLength(20);

                    b.Property<string>("Kolumna18")
                        .HasMaxLength(20);

                    b.Property<string>("Kolumna19")
                        .HasMaxLength(20);

                    b.Property<bool>("Kolumna20");

                    b.Property<bool>("Kolumna21");

                    b.Property<string>("Kolumna22");

                    b.Property<bool>("Kolumna23");

                    b.Property<bool>("Kolumna24");

                    b.Property<bool>("Kolumna25");

                    // long properties map to bigint columns, NOT NULL because they are not
                    // nullable types.
                    b.Property<long>("Kolumna26");

                    b.Property<long>("Kolumna27");

                    b.Property<string>("Kolumna28");

                    b.Property<string>("Kolumna29");

                    b.Property<string>("Kolumna30");

                    b.Property<string>("Kolumna31");

                    // Nazwa and Kod are the only NOT NULL values in this block besides the
                    // booleans, dates, ints and longs. The other strings may be NULL.
                    b.Property<string>("Nazwa")
                        .IsRequired();

                    b.Property<int>("Kod");

                    b.Property<string>("Kolumna34");

                    b.Property<string>("Kolumna35");

                    b.Property<string>("Kolumna36");

                    b.HasKey("Id");

                    // A non-unique index: many rows may share one KodKlauzuliID.
                    b.HasIndex("KodKlauzuliID");

                    // The target table, dbo.Wierzyciele, is the one named in every AddColumn and
                    // DropColumn call in Up and Down.
                    b.ToTable("Wierzyciele", "dbo");
                });

            // In SprawyBlokowane, only the dates declared as plain DateTime, DataWprowadzenia and
            // Kolumna6, are NOT NULL. The DateTime? ones, including DataZatwierdzenia, may stay
            // NULL until set.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<DateTime?>("DataZatwierdzenia");

                    b.Property<DateTime?>("Kolumna4");

                    b.Property<DateTime?>("Kolumna5");

                    b.Property<DateTime>("Kolumna6");

                    b.Property<DateTime?>("Kolumna7");

                    b.Property<DateTime?>("Kolumna8");

                    b.Property<int>("KodKlauzuliID");

                    // Required together with a maximum length of 20, so the column is NOT NULL
                    // nvarchar(20): both an empty value and an over-long value are refused.
                    b.Property<string>("Kolumna10")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("SygnaturaSprawy");

                    b.Property<string>("Kolumna12")
                        .IsRequired();

                    b.Property<string>("Kolumna13")
                        .IsRequired();

                    // UzytkownikId and UzytkownikZatwierdzajacyId are NOT NULL ints with no
                    // relationship in the model, so the database does not check them against any
                    // other table.
                    b.Property<int>("UzytkownikId");

                    b.Property<int>("UzytkownikZatwierdzajacyId");

                    b.Property<string>("WydzialWKtorymBloku")
                        .IsRequired();

                    b.Property<long>("Kolumna17");

                    b.HasKey("Id");

                    b.HasIndex("KodKlauzuliID");

                    // An index on the bigint Kolumna17, separate from the one on KodKlauzuliID.
                    // Neither index is unique.
                    b.HasIndex("Kolumna17");

                    b.ToTable("SprawyBlokowane", "dbo");
                });

            // This entity type maps to dbo.Tabela4, not to the Wierzyciele table used above, so
            // changes meant for that table do not belong here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Data");

                    b.Property<int>("LiczbaDluznikow");

                    b.Property<int>("Kolumna4");

                    // IsFixedLength with length 10 gives an nchar(10) column. SQL Server pads
                    // shorter values with spaces, so "AB" is read back as "AB" followed by eight
                    // spaces. Comparisons in code have to allow for that padding.
                    b.Property<string>("Nazwa")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    // Fixed length 11: stored as nchar(11) and padded in the same way as Nazwa.
                    b.Property<string>("Kolumna6")
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    // A variable-length nvarchar(14). Unlike the two fields above it is not
                    // padded, and the unique index below is defined on it.
                    b.Property<string>("Kolumna7")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    // Unique index: inserting or updating a row to a Kolumna7 value that another
                    // row already has fails in the database.
                    b.HasIndex("Kolumna7")
                        .IsUnique();

                    b.ToTable("Tabela4", "dbo");
                });

            // short keys become smallint identity columns, so generated Ids are positive values no
            // larger than 32,767. ExtColumn refers to this type through its short WriteUser_Id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // HasColumnType overrides the default nvarchar: the column is varchar(10), NOT
                    // NULL, holding at most 10 non-Unicode characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("varchar(10)");

                    b.Property<byte>("Kolumna3")
                        .HasColumnName("Kolumna3");

                    b.HasKey("Id");

                    b.ToTable("DataTypes", "dbo");
                });

            // TableId and WriteUser_Id are declared as short so they match the smallint keys of
            // ExtTable and DataType, which the second pass links them to.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("TableId")
                        .HasColumnName("TableId");

                    b.Property<short>("WriteUser_Id")
                        .HasColumnName("WriteUser_Id");

                    // varchar(200), NOT NULL. Names longer than 200 characters are refused.
                    b.Property<string>("ColumnName")
                        .IsRequired()
                        .HasColumnName("ColumnName")
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    b.HasIndex("TableId");

                    b.HasIndex("WriteUser_Id");

                    b.ToTable("ExtColumns", "dbo");
                });

            // The smallint Id here is what RecordInsert and RecordUpdate refer to through
            // WriteUser_Id. DbVersionId is a plain int with no relationship.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DbVersionId")
                        .HasColumnName("DbVersionId");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersions", "dbo");
                });

            // The table-name catalogue that ExtColumn, RecordInsert and RecordUpdate all point to
            // through TableId. TableName is NOT NULL varchar(200).
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("TableName")
                        .IsRequired()
                        .HasColumnName("TableName")
                        .HasColumnType("varchar(200)");

                    b.Property<byte>("Kolumna3");

                    b.HasKey("Id");

                    b.ToTable("ExtTables", "dbo");
                });

            // In RecordInsert only LastWriteUser_Id and UserServerId are nullable. Timestamp,
            // TableId, WriteUser_Id, the boolean Kolumna6 and UserAppId must always be given.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Timestamp")
                        .HasColumnName("Timestamp");

                    b.Property<short>("TableId")
                        .HasColumnName("TableId");

                    b.Property<short>("WriteUser_Id")
                        .HasColumnName("WriteUser_Id");

                    b.Property<int?>("LastWriteUser_Id")
                        .HasColumnName("LastWriteUser_Id");

                    b.Property<bool>("Kolumna6")
                        .HasColumnName("Kolumna6");

                    b.Property<int>("UserAppId")
                        .HasColumnName("UserAppId");

                    // No column name is set, so the column takes the property name, UserServerId,
                    // by convention.
                    b.Property<int?>("UserServerId");

                    // Set explicitly to nvarchar(max), so long text is kept whole. A column of
                    // this type cannot be an index key.
                    b.Property<string>("Kolumna9")
                        .HasColumnName("Kolumna9")
                        .HasColumnType("nvarchar(max)");

                    // Required but without a length, so on SQL Server it becomes NOT NULL
                    // nvarchar(max).
                    b.Property<string>("UUID")
                        .IsRequired()
                        .HasColumnName("UUID");

                    b.HasKey("Id");

                    b.HasIndex("TableId");

                    b.HasIndex("WriteUser_Id");

                    b.ToTable("RecordInserts", "dbo");
                });

            // RecordUpdate has the same TableId and WriteUser_Id links as RecordInsert, and adds
            // ValueUpdate children through RecordUpdateId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // byte maps to tinyint, which holds 0 to 255.
                    b.Property<byte>("Kolumna2")
                        .HasColumnName("Kolumna2");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnName("Timestamp");

                    b.Property<short>("TableId")
                        .HasColumnName("TableId");

                    b.Property<int?>("LastWriteUser_Id")
                        .HasColumnName("LastWriteUser_Id");

                    b.Property<int>("UserAppId")
                        .HasColumnName("UserAppId");

                    b.Property<int?>("UserServerId")
                        .HasColumnName("UserServerId");

                    // Here UUID is nullable and limited to nvarchar(14), unlike the required,
                    // unbounded UUID in RecordInsert. A value longer than 14 characters fits
                    // RecordInserts but is refused here.
                    b.Property<string>("UUID")
                        .HasColumnName("UUID")
                        .HasColumnType("nvarchar(14)");

                    b.Property<short>("WriteUser_Id")
                        .HasColumnName("WriteUser_Id");

                    b.HasKey("Id");

                    b.HasIndex("TableId");

                    b.HasIndex("WriteUser_Id");

                    b.ToTable("RecordUpdates", "dbo");
                });

            // A ValueUpdate belongs to one RecordUpdate through RecordUpdateId and refers to an
            // ExtColumn through WriteUser_Id. Both links are configured in the second pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("WriteUser_Id")
                        .HasColumnName("WriteUser_Id");

                    // VValue and Kolumna4 have no length or type, so both are nullable
                    // nvarchar(max).
                    b.Property<string>("VValue")
                        .HasColumnName("VValue");

                    b.Property<string>("Kolumna4")
                        .HasColumnName("Kolumna4");

                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("RecordUpdateId");

                    b.HasKey("Id");

                    b.HasIndex("RecordUpdateId");

                    b.HasIndex("WriteUser_Id");

                    b.ToTable("ValueUpdates", "dbo");
                });

            // Every column in ConfigurationState is NOT NULL. Status is a plain int, so its
            // meaning is set by the code that writes it, not by the database.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("LastSyncDate")
                        .HasColumnName("LastSyncDate");

                    b.Property<int>("LastSyncId")
                        .HasColumnName("LastSyncId");

                    b.Property<int>("Status")
                        .HasColumnName("Status");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationStates", "dbo");
                });

            // Icon lives in the Launcher schema, not dbo. Queries and scripts have to qualify the
            // table as Launcher.Ikony.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The property is ApplicationFileName, but the column is File_EXE. LINQ
                    // queries use the property name, and raw SQL uses the column name.
                    b.Property<string>("ApplicationFileName")
                        .IsRequired()
                        .HasColumnName("File_EXE");

                    // A required byte[] becomes NOT NULL varbinary(max), so every row must carry
                    // data, even if it is only an empty array.
                    b.Property<byte[]>("Kolumna3")
                        .IsRequired()
                        .HasColumnName("Kolumna3");

                    b.Property<DateTime>("Kolumna4")
                        .HasColumnName("Kolumna4");

                    b.HasKey("Id");

                    b.ToTable("Ikony", "Launcher");
                });

            // With a Guid key and no identity annotation, EF Core creates the Id on the client
            // when the entity is added, before anything reaches the database.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    // Mapped to the column FileName, while Icon maps a property of the same name
                    // to File_EXE. The two tables use different column names for it.
                    b.Property<string>("ApplicationFileName")
                        .IsRequired()
                        .HasColumnName("FileName");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnName("CreatedDate");

                    b.Property<Guid>("Kolumna4")
                        .HasColumnName("Kolumna4");

                    b.Property<int>("Kolumna5")
                        .HasColumnName("Kolumna5");

                    b.Property<string>("Kolumna6")
                        .IsRequired()
                        .HasColumnName("Kolumna6");

                    b.HasKey("Id");

                    b.ToTable("Processes", "Launcher");
                });

            // Name and Value are both nullable and Name has no index, so nothing stops two tokens
            // from sharing a Name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.ToTable("Tokens", "dbo");
                });

            // Each notification belongs to one OgnivoWyslanePismo through OgnivoWyslanePismoZId,
            // which is a non-nullable Guid. The second pass makes the link cascade on delete.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<DateTime>("DateTo");

                    b.Property<int>("Type");

                    // Text is NOT NULL, but Title may be NULL.
                    b.Property<string>("Text")
                        .IsRequired();

                    b.Property<string>("Title");

                    b.Property<Guid>("OgnivoWyslanePismoZId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoZId");

                    b.ToTable("Ognivo_Notyfikacje", "dbo");
                });

            // Bank accounts are stored once and shared. Both OgnivoRachunekBankowyDluznika and
            // OgnivoZajetyRachunek point here through OgnivoRachunekBankowyId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<string>("NrRachunku")
                        .IsRequired();

                    b.Property<string>("TypRachunku")
                        .IsRequired();

                    b.HasKey("Id");

                    // Required and uniquely indexed, so each account number can appear only once.
                    // Inserting a number that already exists fails, so code that meets a known
                    // number has to find the existing row and use its Id.
                    b.HasIndex("NrRachunku")
                        .IsUnique();

                    b.ToTable("Ognivo_RachunkiBankowe", "dbo");
                });

            // Links one bank account to one OgnivoWyslanePismoDluznik row. Both foreign keys are
            // non-nullable Guids, and both links cascade on delete in the second pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<int>("Status");

                    b.Property<Guid>("OgnivoWyslanePismoDluznikId");

                    b.Property<int>("Kolumna6");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoDluznikId");

                    b.ToTable("Ognivo_RachunkiBankoweDluznika", "dbo");
                });

            // OgnivoWyslanePismoId is a Guid?, so a response may be stored without being tied to
            // any sent letter.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<DateTime>("Kolumna3");

                    b.Property<string>("Kolumna4")
                        .IsRequired();

                    b.Property<string>("OperationStatusDesc");

                    b.Property<Guid?>("OgnivoWyslanePismoId");

                    b.Property<string>("Kolumna7")
                        .IsRequired();

                    // short maps to smallint, NOT NULL here.
                    b.Property<short>("OperationType");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("Ognivo_Odpowiedzi", "dbo");
                });

            // SprawdzoneOdpowiedzi has only a Guid key and two NOT NULL dates, with no index and
            // no relationship to any other type.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<DateTime>("Kolumna3");

                    b.HasKey("Id");

                    b.ToTable("Ognivo_SprawdzoneOdpowiedzi", "dbo");
                });

            // OgnivoWyslanePismo is the principal for notifications, responses, debtor rows,
            // content rows and seized-account rows, so deleting one affects several tables (see
            // the second pass).
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataPrzyjecia");

                    b.Property<DateTime>("DataPrzyjeciaWOgnivo");

                    b.Property<long>("Kolumna4");

                    b.Property<Guid>("SetGoodGuid");

                    b.Property<int>("SetIdOperacji");

                    // A nullable decimal with no column type, so it becomes a nullable
                    // decimal(18,2).
                    b.Property<decimal?>("Kolumna7");

                    b.Property<string>("Sygnatura");

                    b.Property<int>("Wersja");

                    b.HasKey("Id");

                    // Unique index on the bigint Kolumna4: two letters cannot share a value, and a
                    // duplicate insert fails.
                    b.HasIndex("Kolumna4")
                        .IsUnique();

                    b.ToTable("Ognivo_WyslanePisma", "dbo");
                });

            // Belongs to one OgnivoWyslanePismo and is itself the principal for
            // OgnivoRachunekBankowyDluznika rows, which makes it the middle step of a cascade
            // chain.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<DateTime>("Kolumna3");

                    b.Property<int>("Status");

                    b.Property<int>("Kolumna5");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("Kolumna7");

                    // Kolumna8 and Kolumna9 are NOT NULL. The other string columns in this block
                    // may be NULL.
                    b.Property<string>("Kolumna8")
                        .IsRequired();

                    b.Property<string>("Kolumna9")
                        .IsRequired();

                    b.Property<string>("Kolumna10");

                    b.Property<string>("Kolumna11");

                    b.Property<string>("Kolumna12");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("Ognivo_WyslanePismoDluznik", "dbo");
                });

            // Kwota is stored as required text, not as a decimal, so any numeric check or sum over
            // it has to convert the value in code.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("Kwota")
                        .IsRequired();

                    b.Property<short>("Kolumna5");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("Ognivo_WyslanePismoTresc", "dbo");
                });

            // Records that an account is seized for a given letter, starting at Od. The row is
            // removed when either the account or the letter is deleted.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Od");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("Ognivo_ZajetyRachunki", "dbo");
                });

            // Encja1 has a client-generated Guid key. Kolumna8 (int?) and Kolumna9 (decimal?, so
            // decimal(18,2)) are the only nullable columns besides Kolumna11. Encja3 rows hang off
            // it through Encja1Id.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Encja1", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<bool>("Kolumna3");

                    b.Property<int>("Kolumna4");

                    b.Property<int>("Kolumna5");

                    b.Property<int>("Kolumna6");

                    b.Property<int>("Kolumna7");

                    b.Property<int?>("Kolumna8");

                    b.Property<decimal?>("Kolumna9");

                    // Kolumna10 is the one required string in Encja1, so it maps to NOT NULL
                    // nvarchar(max).
                    b.Property<string>("Kolumna10")
                        .IsRequired();

                    b.Property<string>("Kolumna11");

                    b.Property<int>("Kolumna12");

                    b.HasKey("Id");

                    b.ToTable("Encja1", "dbo");
                });

            // Id is a smallint identity, yet the seed rows below give explicit Ids. When EF Core
            // writes seed rows into an identity table on SQL Server, it switches IDENTITY_INSERT
            // on so those Ids are kept.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Encja2", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("CreatedTimestamp");

                    b.Property<string>("Name")
                        .IsRequired();

                    // Name and Kolumna4 are both NOT NULL. Every seed row gives a value for each
                    // of them.
                    b.Property<string>("Kolumna4")
                        .IsRequired();

                    b.Property<bool>("Kolumna5");

                    b.HasKey("Id");

                    b.ToTable("Encja2", "dbo");

                    // 47 seed rows with Ids 1 to 47, all sharing one UTC CreatedTimestamp. EF Core
                    // compares this list with the next model: a changed field becomes an update, a
                    // dropped Id a delete, and a new Id an insert. Name repeats, for example
                    // SygnaturaSprawy at Ids 5, 10, 15, 22 and 33, and has no index, so only Id
                    // identifies a row. Rows 42 to 45 carry the names of the four columns Up adds.
                    b.HasData(
                        new
                        {
                            Id = (short)1,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "KodKlauzuliId",
                            Kolumna4 = "Wartosc1",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)2,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "NazwaSpolki",
                            Kolumna4 = "Wartosc2",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)3,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "Klasyfikacja",
                            Kolumna4 = "Wartosc3",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)4,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "ObslugujacyWydzial",
                            Kolumna4 = "Wartosc4",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)5,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "SygnaturaSprawy",
                            Kolumna4 = "Wartosc5",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)6,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "DluznikIdentyfikator",
                            Kolumna4 = "Wartosc6",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)7,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "DluznikKod",
                            Kolumna4 = "Wartosc7",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)8,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "Klient",
                            Kolumna4 = "Wartosc8",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)9,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "ObslugujacyUzytkownik",
                            Kolumna4 = "Wartosc9",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)10,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "SygnaturaSprawy",
                            Kolumna4 = "Wartosc10",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)11,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "Wierzyciel",
                            Kolumna4 = "Wartosc11",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)12,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "KodKlauzuliId",
                            Kolumna4 = "Wartosc12",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)13,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "NazwaSpolki",
                            Kolumna4 = "Wartosc13",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)14,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "ObslugujacyWydzial",
                            Kolumna4 = "Wartosc14",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)15,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "SygnaturaSprawy",
                            Kolumna4 = "Wartosc15",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)16,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "Klient",
                            Kolumna4 = "Wartosc16",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)17,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "ObslugujacyUzytkownik",
                            Kolumna4 = "Wartosc17",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)18,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "Wierzyciel",
                            Kolumna4 = "Wartosc18",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)19,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "OznaczenieOgnivo",
                            Kolumna4 = "Wartosc19",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)20,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "Guid",
                            Kolumna4 = "Wartosc20",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)21,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "WzorWezwaniaXml",
                            Kolumna4 = "Wartosc21",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)22,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "SygnaturaSprawy",
                            Kolumna4 = "Wartosc22",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)23,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "NrSprawy",
                            Kolumna4 = "Wartosc23",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)24,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "DluznikKod",
                            Kolumna4 = "Wartosc24",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)25,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "DluznikIdentyfikator",
                            Kolumna4 = "Wartosc25",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)26,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "Klient",
                            Kolumna4 = "Wartosc26",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)27,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "ObslugujacyUzytkownik",
                            Kolumna4 = "Wartosc27",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)28,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "ObslugujacyWydzial",
                            Kolumna4 = "Wartosc28",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)29,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "KodKlauzuliId",
                            Kolumna4 = "Wartosc29",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)30,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "NazwaSpolki",
                            Kolumna4 = "Wartosc30",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)31,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "OznaczenieOgnivo",
                            Kolumna4 = "Wartosc31",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)32,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "Klasyfikacja",
                            Kolumna4 = "Wartosc32",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)33,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "SygnaturaSprawy",
                            Kolumna4 = "Wartosc33",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)34,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "DluznikKod",
                            Kolumna4 = "Wartosc34",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)35,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "NrSprawy",
                            Kolumna4 = "Wartosc35",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)36,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "CzySaZajeteRachunki",
                            Kolumna4 = "Wartosc36",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)37,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "CzyPismoBylostaleWyslane",
                            Kolumna4 = "Wartosc37",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)38,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "NrSprawyEPU",
                            Kolumna4 = "Wartosc38",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)39,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "KodyKlauzulId",
                            Kolumna4 = "Wartosc39",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)40,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "NaleznoscLaczna",
                            Kolumna4 = "Wartosc40",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)41,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "OgnivoWyslanePismoZId",
                            Kolumna4 = "Wartosc41",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)42,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "WspolnyMajatek",
                            Kolumna4 = "Wartosc42",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)43,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "Wynagrodzenie",
                            Kolumna4 = "Wartosc43",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)44,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "DataPrzedawnienia",
                            Kolumna4 = "Wartosc44",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)45,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "DataPrzedawnieniaZblizona",
                            Kolumna4 = "Wartosc45",
                            Kolumna5 = true
                        },
                        new
                        {
                            Id = (short)46,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "EpuDataSledziany",
                            Kolumna4 = "Wartosc46",
                            Kolumna5 = false
                        },
                        new
                        {
                            Id = (short)47,
                            CreatedTimestamp = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Name = "EpuDataSledzianyOd",
                            Kolumna4 = "Wartosc47",
                            Kolumna5 = true
                        });
                });

            // Each Encja3 row belongs to one Encja1 through the non-nullable Encja1Id, indexed for
            // lookups, and is deleted with it (see the second pass).
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Encja3", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Kolumna2");

                    b.Property<DateTime>("Kolumna3");

                    // short maps to a NOT NULL smallint. Kolumna2 and Kolumna3 are NOT NULL
                    // datetime2 values.
                    b.Property<short>("Kolumna4");

                    b.Property<Guid>("Encja1Id");

                    b.HasKey("Id");

                    b.HasIndex("Encja1Id");

                    b.ToTable("Encja3", "dbo");
                });

            // Configuration holds name and value pairs. Both are required, but Name has no unique
            // index, so the database allows two entries with the same Name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name");

                    b.Property<string>("Kolumna3")
                        .IsRequired()
                        .HasColumnName("Kolumna3");

                    b.HasKey("Id");

                    b.ToTable("Configurations", "dbo");
                });

            // The UczestnikID column is the foreign key to NumerTelefonu, not to Uczestnik, and
            // WyslanieID is the foreign key to Rata. Both are wired in the second pass and have
            // their own indexes.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataWyslania");

                    b.Property<int>("UczestnikID");

                    b.Property<int>("WyslanieID");

                    b.Property<int>("Kolumna5")
                        .HasMaxLength(20);

                    // Kolumna6 is required and has no length, so it is NOT NULL nvarchar(max).
                    b.Property<string>("Kolumna6")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("UczestnikID");

                    b.HasIndex("WyslanieID");

                    b.ToTable("SmartSMS_HistoriaWiadomosci", "dbo");
                });

            // Each phone number belongs to one Uczestnik through Uczestnik_Id. Kolumna4 is NOT
            // NULL nvarchar(20), so numbers longer than 20 characters are refused.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("Oczyszczony");

                    b.Property<int>("Uczestnik_Id");

                    b.Property<string>("Kolumna4")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("Uczestnik_Id");

                    b.ToTable("SmartSMS_NumeryTelefonow", "dbo");
                });

            // The key is the date itself, not an identity column, so callers supply it and no
            // value is generated.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    // The column type date drops the time of day, and Data is also the primary
                    // key, so there is one row per calendar day. Saving one value at 08:00 and
                    // another at 17:30 on the same day gives the same stored key, and the second
                    // insert fails on the primary key.
                    b.Property<DateTime>("Data")
                        .HasColumnType("date");

                    b.Property<DateTime>("StatusChangeTimestamp");

                    b.Property<bool>("Kolumna3");

                    b.HasKey("Data");

                    b.ToTable("SmartSMS_OpracowaneDni", "dbo");
                });

            // Kolumna3 is required, while the start or end dates Kolumna2 and Kolumna4 are
            // nullable. RataId links the row to a Rata. WyslanieID is a plain int with no
            // relationship here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("Kolumna2");

                    b.Property<DateTime>("Kolumna3");

                    b.Property<DateTime?>("Kolumna4");

                    // decimal(18,2) holds up to 16 digits before the decimal point and 2 after it.
                    b.Property<decimal>("Kolumna5")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("WyslanieID");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("SmartSMS_OkresyMonitorowan", "dbo");
                });

            // OkresPozaMonitorowaniem has the same shape as OkresMonitorowania, except that both
            // dates are required and there is no WyslanieID.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Both dates are NOT NULL here, unlike the nullable dates in
                    // OkresMonitorowania.
                    b.Property<DateTime>("Kolumna2");

                    b.Property<DateTime>("Kolumna3");

                    b.Property<decimal>("Kolumna4")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("SmartSMS_OkresyPozaMonitorowaniem", "dbo");
                });

            // Rata sits in the middle of the SmartSMS tables. It belongs to one Uczestnik and is
            // the principal for message history and for both kinds of monitoring period.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The database default 0 is the same as int's default, so an insert that
                    // leaves Status at 0 stores 0 either way. EF Core reads the stored value back
                    // after the insert. Kolumna8 below works the same way.
                    b.Property<int>("Status")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("CreateTimestamp");

                    b.Property<DateTime>("ModifiedTimestamp");

                    b.Property<DateTime>("Kolumna5");

                    b.Property<DateTime?>("Kolumna6");

                    b.Property<int>("UczestnikId");

                    b.Property<int>("Kolumna8")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    // The amount is kept twice: as nullable text and as a NOT NULL decimal(18,2).
                    // The model has no rule that keeps the two values in step.
                    b.Property<string>("MonitoredKwota");

                    b.Property<decimal>("NumericMonitoredKwota")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("SmartSMS_ImportSpraw_Rata", "dbo");
                });

            // Sprawa is the root of the SmartSMS cascade chain. It has no foreign keys of its own
            // and no index besides its key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("KodKlauzuliID");

                    b.Property<int>("Sygnatura");

                    b.Property<int>("Kolumna4");

                    b.Property<int>("Kolumna5");

                    // The maximum length on an int property has no effect on an int column, so
                    // Kolumna6 is still a plain NOT NULL int.
                    b.Property<int>("Kolumna6")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("SmartSMS_ImportSpraw_Sprawa", "dbo");
                });

            // Nazwa is NOT NULL nvarchar(100). Kod (nvarchar(10)) and SkroconyOpis (nvarchar(11))
            // may be NULL. Each participant belongs to one Sprawa through SprawaId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("Rodzaj");

                    b.Property<int>("UTK_Id");

                    b.Property<string>("Kod")
                        .HasMaxLength(10);

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("SkroconyOpis")
                        .HasMaxLength(11);

                    b.Property<int>("SprawaId");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("SmartSMS_ImportSpraw_Uczestnik", "dbo");
                });

            // Second pass: the relationships between the types declared above. HasOne names the
            // principal type and the navigation on this side, WithMany names the collection on the
            // principal, and HasForeignKey names a column declared earlier, whose type must match
            // the principal's key. Here WriteUser_Id (short) refers to a DataType and TableId
            // (short) refers to an ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("ExtColumns")
                        .HasForeignKey("WriteUser_Id");

                    // ExtTable exposes the matching ExtColumns collection, so the link can be
                    // followed from either end.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtColumns")
                        .HasForeignKey("TableId");
                });

            // RecordInsert's WriteUser_Id refers to an ExtDbVersion, and its TableId refers to an
            // ExtTable. Both keys are smallint on the principal side.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("WriteUser_Id");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordInserts")
                        .HasForeignKey("TableId");
                });

            // The same two links as RecordInsert, feeding the RecordUpdates collections on
            // ExtDbVersion and ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("WriteUser_Id");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableId");
                });

            // WriteUser_Id refers to an ExtColumn, and the navigation that reaches it is named
            // DataType. RecordUpdateId ties each value change to its RecordUpdate.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "DataType")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("WriteUser_Id");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            // Cascade: deleting an OgnivoWyslanePismo also deletes every notification whose
            // OgnivoWyslanePismoZId points at it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismoZ")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("OgnivoWyslanePismoZId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading parents: deleting either the OgnivoWyslanePismoDluznik row or the
            // OgnivoRachunekBankowy row removes the link rows that reference it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("OgnivoRachunkiBankoweDluznika")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunkiBankoweDluznika")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The foreign key is the nullable OgnivoWyslanePismoId, so the relationship is
            // optional and a response may exist with no letter.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoResponses")
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            // Cascade: deleting a letter removes its debtor rows, and through the link above,
            // those rows' OgnivoRachunekBankowyDluznika rows too.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoDluznik")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade: a letter's content rows are deleted together with the letter.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoTresc")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both parents cascade: deleting either the account or the letter removes the matching
            // seized-account rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade: deleting an Encja1 deletes the Encja3 rows listed in its Encje3 collection.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Encja3", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Shared.Encja1", "Encja1")
                        .WithMany("Encje3")
                        .HasForeignKey("Encja1Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // UczestnikID refers to a NumerTelefonu, and WithMany() leaves NumerTelefonu without a
            // collection back, so the link can only be followed from the history row. Deleting the
            // phone number cascades to these history rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("UczestnikID")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WyslanieID refers to a Rata, which lists these rows in its
                    // HistoriaWiadomosci collection.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("WyslanieID");
                });

            // Cascade: deleting a Uczestnik removes its phone numbers, and through the link above,
            // their message history.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("Uczestnik_Id")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // RataId links each monitoring period to its Rata, exposed there as
            // OkresyMonitorowania.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("RataId");
                });

            // RataId links each period outside monitoring to its Rata, exposed there as
            // OkresyPozaMonitorowaniem.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("RataId");
                });

            // Cascade: deleting a Uczestnik also removes its Rata rows. Uczestnik has no
            // collection navigation back to them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Top of the chain. Trace: deleting a Sprawa deletes its Uczestnik rows. Each of those
            // deletes its NumerTelefonu and Rata rows, and each deleted NumerTelefonu deletes the
            // HistoriaWiadomosci rows whose UczestnikID points at it.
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
