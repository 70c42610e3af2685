/*
 * Entity Framework Core migration for MssqlIxnoriaContext that reshapes the SQL Server schema in
 * place. Up moves the Token table out of the Ixnoria schema into Launcher, renames two columns of
 * Shared.Configuration, creates Launcher.ConfigurationState and then drops the emptied Ixnoria
 * schema; Down reverses the move and the renames and drops the new table. The MigrationBuilder
 * calls are turned into SQL in the order they are added, so the sequence inside each method is the
 * sequence that runs against the database. BuildTargetModel describes the whole entity model as it
 * stands once Up has run, and touches no database itself.
 */
using System;
using Ixnoria.Common.DAL.Models.Shared;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.History;
using Ixnoria.Common.DAL.Models.EPU;
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.Common.DAL.Models.SmartSMS;
using Ixnoria.Common.DAL.Models.Shared;
using Ixnoria.Common.DAL.Models.History;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// The migration id's timestamp prefix sets where this migration falls among the others for
    /// MssqlIxnoriaContext. Changing it reorders the history and can make Up run against a schema
    /// in the wrong state.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20211216131956_AddedConfigurationState")]
    public class AddedConfigurationState : Migration
    {
        /// <summary>
        /// Moves Token out of the Ixnoria schema into Launcher, renames two Configuration columns
        /// and adds ConfigurationState. The steps are ordered so that each target exists before
        /// something is moved into it, and the source is emptied before it is removed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // EnsureSchema only creates Launcher when it is missing, so this step is harmless on a
            // database that already has it; it must come first because moving Token into a schema
            // that does not exist would fail.
            migrationBuilder.EnsureSchema(
                name: nameof(Launcher));

            // Keeping the same table name and changing only the schema makes this a schema
            // transfer on SQL Server, so Token keeps its rows, key and identity values instead of
            // being recreated empty.
            migrationBuilder.RenameTable(
                name: "Token",
                schema: nameof(Ixnoria),
                newName: "Token",
                newSchema: nameof(Launcher));

            // RenameColumn changes only the column name, so the stored values stay. The target
            // model below still calls the property DbKey but maps it to the column Cause, so code
            // that uses the property is unaffected while the column name changes.
            migrationBuilder.RenameColumn(
                name: "DbKey",
                schema: "Shared",
                table: "Configuration",
                newName: "Cause");

            // Same idea as the rename above: the property stays CurrentState in the model and is
            // mapped to the new column name State.
            migrationBuilder.RenameColumn(
                name: "CurrentState",
                schema: "Shared",
                table: "Configuration",
                newName: "State");

            // These column names have to match the HasColumnName values in the ConfigurationState
            // entity of the target model, where LastModification, RefreshDelayInSec and
            // RefreshDelayTicks map to UpdateDate, ConfigurationDelayInSec and
            // ConfigurationDelayTicks. All four columns are NOT NULL, which needs no defaults
            // because the table starts empty.
            migrationBuilder.CreateTable(
                name: "ConfigurationState",
                schema: nameof(Launcher),
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    ConfigurationDelayInSec = table.Column<int>(nullable: false),
                    ConfigurationDelayTicks = table.Column<int>(nullable: false),
                    UpdateDate = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // The constraint name given here is the one stored in the database, so any
                    // later migration that drops or renames this primary key has to refer to it by
                    // exactly this string.
                    table.PrimaryKey("PK_Configuration", x => x.Id);
                });

            // SQL Server only drops an empty schema, so this has to come after Token has been
            // moved out of Ixnoria.
            migrationBuilder.DropSchema(
                name: "Ixnoria");
        }

        /// <summary>
        /// Reverses Up. The Ixnoria schema has to be recreated before Token can be moved back into
        /// it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Creating Ixnoria first gives the later RenameTable a target; EnsureSchema does
            // nothing if the schema is already there.
            migrationBuilder.EnsureSchema(
                name: "Ixnoria");

            // Dropping ConfigurationState deletes every row in it, so whatever was stored there is
            // gone after a downgrade and is not restored by running Up again.
            migrationBuilder.DropTable(
                name: "ConfigurationState",
                schema: nameof(Launcher));

            // nameof(Ixnoria) yields "Ixnoria", the same schema name as the literal used above.
            migrationBuilder.EnsureSchema(
                name: nameof(Ixnoria));

            // The reverse schema transfer moves Token, with its data, from Launcher back into
            // Ixnoria under the same table name.
            migrationBuilder.RenameTable(
                name: "Token",
                schema: nameof(Launcher),
                newName: "Token",
                newSchema: nameof(Ixnoria));

            // The Configuration column renames are independent of the Token move, since
            // Configuration lives in the Shared schema; they only restore the column names, and
            // the values stay.
            migrationBuilder.RenameColumn(
                name: "Cause",
                schema: "Shared",
                table: "Configuration",
                newName: "DbKey");

            migrationBuilder.RenameColumn(
                name: "State",
                schema: "Shared",
                table: "Configuration",
                newName: "CurrentState");
        }

        /// <summary>
        /// The model here is written with entity type names as strings and explicit column names,
        /// so it does not depend on the current CLR classes; editing it does not change the
        /// database, only the model EF Core holds for this migration.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The 128-character identifier limit matches SQL Server's maximum name length, and the
            // identity strategy is the default way int and short keys get their values unless a
            // property says otherwise.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Every entity is named by its full type name string. Odpowiedz is required with a
            // length of 20, which on SQL Server gives a NOT NULL column capped at 20 characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("CreateTime");

                    b.Property<int>("KodKlauzuli1");

                    b.Property<string>("Odpowiedz")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.ToTable("KodyKlauzul", "EPU");
                });

            // A short key with identity becomes a smallint identity column. The explicit
            // varchar(50) type makes ObjectName non-Unicode rather than the usual nvarchar for
            // strings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("ObjectName")
                        .HasColumnType("varchar(50)");

                    // A byte property maps to tinyint on SQL Server, so Type holds values from 0
                    // to 255.
                    b.Property<byte>("Type")
                        .HasColumnName("Type");

                    b.HasKey("Id");

                    b.ToTable("dbo_DataType", "History");
                });

            // ID_DataType and ID_ExtTable are the foreign key properties for the relationships
            // declared further down, stored in the columns DataType and ID_Table.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("ID_DataType")
                        .HasColumnName("DataType");

                    b.Property<short>("ID_ExtTable")
                        .HasColumnName("ID_Table");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("ObjectName")
                        .HasColumnType("varchar(128)");

                    b.HasKey("Id");

                    // The indexes on the two foreign key columns let lookups of columns by data
                    // type or by table avoid scanning dbo_Column.
                    b.HasIndex("ID_DataType");

                    b.HasIndex("ID_ExtTable");

                    b.ToTable("dbo_Column", "History");
                });

            // SnapshotId is stored in a column named PK, but the primary key of this table is Id;
            // the column name is only a name and carries no key constraint.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("SnapshotId")
                        .HasColumnName("PK");

                    b.HasKey("Id");

                    b.ToTable("dbo_DBVersion", "History");
                });

            // ExtTable is the parent of ExtColumn, RecordInsert and RecordUpdate through the
            // relationships declared below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("ObjectName")
                        .HasColumnType("varchar(128)");

                    b.Property<byte>("Type");

                    b.HasKey("Id");

                    b.ToTable("wbs_Table", "History");
                });

            // Date is stored in the column Data. RecordId and ParentId are nullable ints, so rows
            // can exist without either. Operation is required with no length, so on SQL Server it
            // becomes an unbounded NOT NULL string column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Date")
                        .HasColumnName("Data");

                    b.Property<short>("ID_DBVersion")
                        .HasColumnName("DBVersion");

                    b.Property<short>("ID_ExtTable")
                        .HasColumnName("ID_Table");

                    b.Property<int?>("RecordId")
                        .HasColumnName("RecordID");

                    b.Property<bool>("IsDeleted")
                        .HasColumnName("Deleted");

                    b.Property<int>("UpdateNumber")
                        .HasColumnName("UpdateNo");

                    b.Property<int?>("ParentId");

                    // With no IsRequired call, KeyValue is nullable, and its varchar(100) type
                    // caps it at 100 non-Unicode characters.
                    b.Property<string>("KeyValue")
                        .HasColumnName("KeyValue")
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Operation")
                        .IsRequired()
                        .HasColumnName("OperationType");

                    b.HasKey("Id");

                    b.HasIndex("ID_DBVersion");

                    b.HasIndex("ID_ExtTable");

                    b.ToTable("dbo_DBEInsert", "History");
                });

            // ID_DataSource and TableId are the foreign keys used by the relationships below.
            // ID_DataType is a plain byte column here, with no relationship or index declared for
            // it in this model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<byte>("ID_DataType")
                        .HasColumnName("DataType");

                    b.Property<DateTime>("Date")
                        .HasColumnName("Data");

                    b.Property<short>("ID_DataSource")
                        .HasColumnName("DataSource");

                    b.Property<int?>("RecordId")
                        .HasColumnName("RecordID");

                    b.Property<int>("UpdateNumber")
                        .HasColumnName("UpdateNo");

                    b.Property<int?>("ParentId")
                        .HasColumnName("ParentID");

                    b.Property<string>("KeyValue")
                        .HasColumnName("KeyValue")
                        .HasColumnType("varchar(100)");

                    b.Property<short>("TableId")
                        .HasColumnName("Table");

                    b.HasKey("Id");

                    b.HasIndex("ID_DataSource");

                    b.HasIndex("TableId");

                    b.ToTable("dbo_RecordUpdate", "History");
                });

            // NewValue and OldValue are nullable strings with no length, so a change can be
            // recorded with either side missing and with values of any length.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("ExtColumnId")
                        .HasColumnName("IDColumn");

                    b.Property<string>("NewValue")
                        .HasColumnName("NewVal");

                    b.Property<string>("OldValue")
                        .HasColumnName("OldVal");

                    b.Property<int>("DBEUpdateId")
                        .HasColumnName("IDUpdate");

                    b.HasKey("Id");

                    b.HasIndex("ExtColumnId");

                    b.HasIndex("DBEUpdateId");

                    b.ToTable("dbo_DE_Update_Value", "History");
                });

            // The property names differ from the column names; the columns are the ones Up
            // creates, so renaming a column here without a matching migration would make EF Core
            // query columns that do not exist.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("LastModification")
                        .HasColumnName("UpdateDate");

                    b.Property<int>("RefreshDelayInSec")
                        .HasColumnName("ConfigurationDelayInSec");

                    b.Property<int>("RefreshDelayTicks")
                        .HasColumnName("ConfigurationDelayTicks");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationState", nameof(Launcher));
                });

            // Token is mapped into the Launcher schema, the location Up moves it to. GuidString
            // and TokenString have no IsRequired call, so both may be null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("GuidString");

                    b.Property<string>("TokenString");

                    b.HasKey("Id");

                    b.ToTable("Token", nameof(Launcher));
                });

            // Both properties are required and mapped to the column names Up gives them, Cause and
            // State, while the property names themselves are unchanged.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("CurrentState")
                        .IsRequired()
                        .HasColumnName("State");

                    b.Property<string>("DbKey")
                        .IsRequired()
                        .HasColumnName("Cause");

                    b.HasKey("Id");

                    b.ToTable("Configuration", "Shared");
                });

            // NumerTelefonuId and RataID are the foreign keys for the relationships further down,
            // and the indexes on them support looking up messages by phone number or by Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("CreateDate");

                    b.Property<int>("NumerTelefonuId");

                    b.Property<int>("RataID");

                    b.Property<int>("CheckResponse")
                        .HasMaxLength(20);

                    b.Property<string>("NumerTelefonu")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.HasIndex("RataID");

                    b.ToTable("HistoriaWiadomosci", "SmartSMS");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("Aktywny");

                    b.Property<int>("UczestnikId");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("NumeryTelefonu", "SmartSMS");
                });

            // The key is Data itself, not generated, so the caller has to set it. Because the
            // column type is Date, only the calendar day is stored, so two values on the same day
            // with different times end up as the same key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Data")
                        .HasColumnType("Date");

                    b.Property<DateTime>("DataWprowadzenia");

                    b.Property<bool>("Obslugiwana");

                    b.HasKey("Data");

                    b.ToTable("ObsluzoneDni", "SmartSMS");
                });

            // Do and OstatniaKontrola are nullable, so a period can be open or not yet checked.
            // decimal(18,2) holds up to 16 digits before the point and 2 after.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("Do");

                    b.Property<DateTime>("Od");

                    b.Property<DateTime?>("OstatniaKontrola");

                    b.Property<decimal>("StanKonta")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("RataID");

                    b.Property<int>("StopaNominalna");

                    b.HasKey("Id");

                    b.HasIndex("RataID");

                    b.ToTable("OkresyMonitorowania", "SmartSMS");
                });

            // This entity mirrors OkresMonitorowania but has a required end date and is hung off
            // Rata through its own collection.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataRozpoczecia");

                    b.Property<DateTime>("DataZakonczenia");

                    b.Property<decimal>("StanKonta")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("RataID");

                    b.HasKey("Id");

                    b.HasIndex("RataID");

                    b.ToTable("OkresyPozaMonitorowaniem", "SmartSMS");
                });

            // DniZwloki and LiczbaPrzypomnien have a database default of 0 and are marked as
            // generated on add, so on insert EF Core leaves the column out when the property holds
            // 0 and the default fills it; either way a new Rata starts with 0.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DniZwloki")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataUtworzenia");

                    b.Property<DateTime>("PierwszaPlatnoscPoTerminie");

                    b.Property<DateTime>("Termin");

                    b.Property<DateTime?>("DataSplaty");

                    b.Property<int>("UczestnikId");

                    b.Property<int>("LiczbaPrzypomnien")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("NumerRaty");

                    b.Property<decimal>("Zadluzenie")
                        .HasColumnType("decimal(18,2)");

                    // Rata is the parent for three kinds of rows below: HistoriaWiadomosci,
                    // OkresMonitorowania and OkresPozaMonitorowaniem, each through RataID.
                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("Raty", "SmartSMS");
                });

            // Sprawa has no foreign keys of its own; it sits at the top of the chain, with
            // Uczestnik pointing to it through ParentId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("Etap");

                    b.Property<int>("Priorytet");

                    b.Property<int>("StatusCode");

                    b.Property<int>("Typ");

                    b.Property<int>("Kod")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawy", "SmartSMS");
                });

            // Nazwisko is required and capped at 100 characters. ImieDrukowane and Pesel are
            // optional, capped at 10 and 11 characters. ParentId is a non-nullable int, so each
            // Uczestnik must belong to a Sprawa.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("StatusCode");

                    b.Property<int>("TypUczestnika");

                    b.Property<string>("ImieDrukowane")
                        .HasMaxLength(10);

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("ParentId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Uczestnicy", "SmartSMS");
                });

            // The relationships are declared only after every entity exists, because each HasOne
            // refers to another entity by its type name string. Both foreign key properties are
            // non-nullable, so each ExtColumn must point to an existing DataType and ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ID_DataType");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ID_ExtTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    // The WithMany names give ExtDbVersion a RecordInserts collection and ExtTable
                    // another RecordInserts collection, so one version or table can have many
                    // insert records.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ID_DBVersion");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ID_ExtTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // The DataSource navigation points to ExtDbVersion, not to a separate data
                    // source entity, through ID_DataSource stored in the DataSource column.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DataSource")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("ID_DataSource");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("RecordUpdates")
                        .HasForeignKey("TableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    // Each value change belongs to one RecordUpdate through DBEUpdateId, stored in
                    // the IDUpdate column, and to one ExtColumn, so one updated record can carry
                    // many changed column values.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ExtColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "DdeUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("DBEUpdateId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    // With cascade delete, removing a NumerTelefonu also removes its
                    // HistoriaWiadomosci rows. WithMany() without a name means NumerTelefonu has
                    // no collection pointing back to its messages.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumeryTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // RataID has no OnDelete call here, unlike the phone number link above, and
                    // Rata sees these rows through its HistoriaWiadomosciList collection.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Raty")
                        .WithMany("HistoriaWiadomosciList")
                        .HasForeignKey("RataID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    // Removing a Uczestnik cascades to its phone numbers, and from each of those
                    // on to their message history rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "OsobaDoKontaktow")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    // MonitoringPeriods is the collection on Rata that lists these periods.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Raty")
                        .WithMany("MonitoringPeriods")
                        .HasForeignKey("RataID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    // NonMonitoringPeriods is the matching collection on Rata for periods outside
                    // monitoring.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Raty")
                        .WithMany("NonMonitoringPeriods")
                        .HasForeignKey("RataID");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // Removing a Uczestnik also cascades to every Rata that points to it through
                    // UczestnikId.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "OsobaDoKontaktow")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    // This cascade makes a Sprawa the root of a delete chain. For example,
                    // deleting one Sprawa with two Uczestnik rows removes both, then each of their
                    // phone numbers with the message history for those numbers, and each Rata that
                    // belongs to them.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawy")
                        .WithMany()
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
