/*
 * Adds the dbo.Wierzyciele table to the SQL Server database behind MssqlIxnoriaContext, and
 * describes the whole entity model as it should look once that table exists. EF Core's migrator
 * calls Up when it moves a database forward past this migration and Down when it reverts it, so
 * the two must stay exact inverses. BuildTargetModel is separate from both: it runs no SQL and
 * only builds the metadata EF Core exposes as this migration's target model. Up and Down touch
 * only Wierzyciele, while every other entity in the target model is described but left unchanged.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// The context attribute ties this migration to MssqlIxnoriaContext. The migration id sets the
    /// order in which migrations are applied, and it is the value recorded in the migrations
    /// history table. Renaming the id makes an already-updated database run this migration a second
    /// time.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220412153646_AddedEpuWierzyciele")]
    public class AddedEpuWierzyciele : Migration
    {
        /// <summary>
        /// Forward step. The migration history records the id only after this runs, so a failure
        /// part way through leaves the migration unapplied and it will be attempted again.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Builds one CREATE TABLE in schema dbo. The anonymous object's property names become
            // the column names, so renaming one here renames the database column. Every column is
            // declared nullable: false, so an insert that leaves any of them null is rejected by
            // the database.
            migrationBuilder.CreateTable("Wierzyciele", table => new
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                NazwaWierzyciela = table.Column<int>(nullable: false),
                Status = table.Column<int>(nullable: false),
                Nip = table.Column<string>(maxLength: 10, nullable: false),
                Regon = table.Column<string>(maxLength: 14, nullable: false),
                Pesel = table.Column<string>(maxLength: 11, nullable: false),
                CreatedDate = table.Column<DateTime>(nullable: false)
            }, schema: "dbo", constraints: table =>
            {
                // The primary key constraint is named PK_Wierzyciele. Down needs no separate step
                // for it, because dropping the table drops its constraints too.
                table.PrimaryKey("PK_Wierzyciele", x => x.Id);
            });
        }

        /// <summary>
        /// Reverse step, run when the database is migrated back to a point before this migration.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the table together with every row in it. Reverting past this migration
            // therefore loses all stored Wierzyciele data, and a later Up starts from an empty
            // table whose identity begins again at 1.
            migrationBuilder.DropTable("Wierzyciele", "dbo");
        }

        /// <summary>
        /// Builds a description of the full model after this migration, with each entity named by a
        /// string holding its full type name. Up and Down do not read it, so changing it alters no
        /// database schema.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings: identifiers may be up to 128 characters, the SQL Server limit,
            // and key properties generated on add become IDENTITY columns unless an entity says
            // otherwise.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // KodyKlauzul is described here but not created by Up. Symbol is its only required
            // string and is capped at 20 characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CreatedDate");

                b.Property<int>("Rodzaj");

                b.Property<string>("Symbol")
                    .IsRequired()
                    .HasMaxLength(20);

                b.HasKey("Id");

                b.ToTable("KodyKlauzul", "dbo");
            });

            // This block must stay in step with the columns Up creates: the same names, the same
            // CLR types and the same 10/11/14 length caps, all in dbo.Wierzyciele.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CreatedDate");

                b.Property<int>("NazwaWierzyciela");

                b.Property<int>("Status");

                b.Property<string>("Nip")
                    .IsRequired()
                    .HasMaxLength(10);

                b.Property<string>("Pesel")
                    .IsRequired()
                    .HasMaxLength(11);

                b.Property<string>("Regon")
                    .IsRequired()
                    .HasMaxLength(14);

                b.HasKey("Id");

                b.ToTable("Wierzyciele", "dbo");
            });

            // The History entities use short keys, so an identity starting at 1 runs out after
            // 32,767 rows. Each foreign key declared to them in the relationship blocks below is
            // also short, to match.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
            {
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // ntext is SQL Server's legacy unbounded Unicode type. It cannot be indexed or
                // compared with the = operator, so a lookup by Description or Name needs LIKE or a
                // cast.
                b.Property<string>("Description")
                    .IsRequired()
                    .HasColumnName("Description")
                    .HasColumnType("ntext");

                // byte maps to tinyint, so Enum can hold values from 0 to 255.
                b.Property<byte>("Enum")
                    .HasColumnName("Enum");

                b.HasKey("Id");

                b.ToTable("DataTypes", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<short>("DataTypeId")
                    .HasColumnName("DataTypeId");

                b.Property<short>("ExtTableId")
                    .HasColumnName("ExtTableId");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("ntext")
                    .HasColumnName("Name");

                b.HasKey("Id");

                // HasIndex creates a non-unique index on each foreign key column, so many
                // ExtColumns may share one DataTypeId or one ExtTableId.
                b.HasIndex("DataTypeId");

                b.HasIndex("ExtTableId");

                b.ToTable("ExtColumns", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
            {
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("Version")
                    .HasColumnName("Version");

                b.HasKey("Id");

                b.ToTable("ExtDbVersions", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
            {
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnName("Name")
                    .HasColumnType("ntext");

                b.Property<byte>("TableType");

                b.HasKey("Id");

                b.ToTable("ExtTables", "dbo");
            });

            // The Id here is an int, while both foreign keys are short. LastApplicationReleaseId
            // and LastAssemblyReleaseId are int?, so they may be null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CreatedDate")
                    .HasColumnName("CreatedDate");

                b.Property<short>("ExtDbVersionId")
                    .HasColumnName("ExtDbVersionId");

                b.Property<short>("ExtTableId")
                    .HasColumnName("ExtTableId");

                b.Property<int?>("LastApplicationReleaseId")
                    .HasColumnName("LastApplicationReleaseId");

                b.Property<bool>("TableFilled")
                    .HasColumnName("TableFilled");

                b.Property<int>("LastNumber")
                    .HasColumnName("LastNumber");

                b.Property<int?>("LastAssemblyReleaseId");

                b.Property<string>("Description")
                    .HasColumnName("Description")
                    .HasColumnType("ntext");

                // RecordPk is required but has no length cap, so it maps to nvarchar(max). An
                // empty string is accepted, but null is not.
                b.Property<string>("RecordPk")
                    .IsRequired()
                    .HasColumnName("RecordPk");

                b.HasKey("Id");

                b.HasIndex("ExtDbVersionId");

                b.HasIndex("ExtTableId");

                b.ToTable("RecordInserts", "dbo");
            });

            // Only ExtDbVersionId and ExtTableId are given relationships in this model.
            // RecordInsertId and LoggedUser are nullable ints for which this model configures no
            // relationship.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<byte>("OperationType")
                    .HasColumnName("OperationType");

                b.Property<string>("Description")
                    .HasColumnName("Description")
                    .HasColumnType("ntext");

                b.Property<int>("ExtColumnId")
                    .HasColumnName("ExtColumnId");

                b.Property<short>("ExtDbVersionId")
                    .HasColumnName("ExtDbVersionId");

                b.Property<short>("ExtTableId")
                    .HasColumnName("ExtTableId");

                b.Property<int?>("LoggedUser")
                    .HasColumnName("LoggedUser");

                b.Property<DateTime>("Modified")
                    .HasColumnName("Modified");

                b.Property<int?>("RecordInsertId")
                    .HasColumnName("RecordInsertId");

                b.HasKey("Id");

                b.HasIndex("ExtDbVersionId");

                b.HasIndex("ExtTableId");

                b.ToTable("RecordUpdates", "dbo");
            });

            // Each row points at one ExtColumn and one RecordUpdate through the two indexed keys.
            // OldValue and Value are optional and uncapped, so either one may be null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<short>("ExtColumnId")
                    .HasColumnName("ExtColumnId");

                b.Property<string>("OldValue")
                    .HasColumnName("OldValue");

                b.Property<string>("Value")
                    .HasColumnName("Value");

                b.Property<int>("RecordUpdateId")
                    .HasColumnName("RecordUpdateId");

                b.HasKey("Id");

                b.HasIndex("ExtColumnId");

                b.HasIndex("RecordUpdateId");

                b.ToTable("ValueUpdates", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CreatedDate")
                    .HasColumnName("CreatedDate");

                b.Property<int>("Error")
                    .HasColumnName("Error");

                b.Property<int>("Step")
                    .HasColumnName("Step");

                b.HasKey("Id");

                b.ToTable("LauncherStates", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnName("Name");

                // A byte[] with no length maps to varbinary(max). Data is required, so an empty
                // array is accepted but null is not.
                b.Property<byte[]>("Data")
                    .IsRequired()
                    .HasColumnName("Data");

                b.Property<DateTime>("CreatedDate")
                    .HasColumnName("CreatedDate");

                b.HasKey("Id");

                b.ToTable("Icons", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // Both strings are optional and uncapped, and nothing in this model stops two rows
                // from sharing the same ConnectionType.
                b.Property<string>("ConnectionType");

                b.Property<string>("Value");

                b.HasKey("Id");

                b.ToTable("Tokens", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // Key is required but neither indexed nor unique in this model, so the same Key
                // may appear more than once in dbo.AppConfigurations.
                b.Property<string>("Key")
                    .IsRequired()
                    .HasColumnName("Key");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasColumnName("Value");

                b.HasKey("Id");

                b.ToTable("AppConfigurations", "dbo");
            });

            // This entity is stored in table SmsToSend. Tresc is its only required string and has
            // no length cap.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CreatedDate");

                b.Property<int>("NumerTelefonuId");

                b.Property<int>("Priorytet")
                    .HasMaxLength(20);

                b.Property<int>("RataId");

                b.Property<string>("Tresc")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("NumerTelefonuId");

                b.HasIndex("RataId");

                b.ToTable("SmsToSend", "dbo");
            });

            // Numer is capped at 20 characters. Invalid is a bit column with no default value
            // configured.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<bool>("Invalid");

                b.Property<string>("Numer")
                    .IsRequired()
                    .HasMaxLength(20);

                b.Property<int>("UczestnikId");

                b.HasKey("Id");

                b.HasIndex("UczestnikId");

                b.ToTable("NumerTelefonu", "dbo");
            });

            // The key is the Dzien value itself rather than an identity, so there is at most one
            // row per stored datetime value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
            {
                // SQL Server's datetime rounds to steps of about 3 ms. For example, 12:00:00.000
                // and 12:00:00.001 both store as .000, so inserting the second one breaks the
                // primary key.
                b.Property<DateTime>("Dzien")
                    .HasColumnType("datetime");

                b.Property<DateTime>("CreatedDate");

                b.Property<bool>("Obsluzony");

                b.HasKey("Dzien");

                b.ToTable("ObsluzonyDzien", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime?>("DataPomijania");

                b.Property<DateTime>("DataPoDacie");

                b.Property<DateTime?>("DataWyslania");

                // money keeps four decimal places, so a KwotaRaty of 12.345678 is stored as
                // 12.3457.
                b.Property<decimal>("KwotaRaty")
                    .HasColumnType("money");

                b.Property<int>("RataId");

                b.Property<int>("TypSms");

                b.HasKey("Id");

                b.HasIndex("RataId");

                b.ToTable("OkresySmsMonitorowane", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("CreatedDate");

                b.Property<DateTime>("DataPoDacie");

                b.Property<decimal>("KwotaRaty")
                    .HasColumnType("money");

                b.Property<int>("RataId");

                b.HasKey("Id");

                b.HasIndex("RataId");

                b.ToTable("OkresySmsNieMonitorowane", "dbo");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // Database default 0: while the property still holds the CLR default 0, EF Core
                // leaves the column out of the INSERT and SQL Server fills in 0 itself. A nonzero
                // value is sent explicitly. MinDniPrzy below works the same way.
                b.Property<int>("MinDniPrzed")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0);

                b.Property<DateTime>("CreatedDate");

                b.Property<DateTime>("DataPlatnosci");

                b.Property<DateTime>("DataWymagalnosci");

                // DataSplaty is Rata's only nullable date, so DataPlatnosci and DataWymagalnosci
                // must always have a value.
                b.Property<DateTime?>("DataSplaty");

                b.Property<int>("UczestnikId");

                b.Property<int>("MinDniPrzy")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0);

                b.Property<string>("Opis");

                b.Property<decimal>("KwotaRaty")
                    .HasColumnType("money");

                b.HasKey("Id");

                b.HasIndex("UczestnikId");

                b.ToTable("Raty", "dbo");
            });

            // Sprawa has no outgoing relationships. Uczestnik points to it through SprawaId.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("DelayPrzed");

                b.Property<int>("DelayPrzy");

                b.Property<int>("SmsHistoryCreated");

                b.Property<int>("SmsToSendCreated");

                b.Property<int>("Status")
                    .HasMaxLength(5);

                b.HasKey("Id");

                b.ToTable("Sprawy", "dbo");
            });

            // Nazwisko is the only required string, capped at 100 characters.
            // IndentyikatorPretensji and Pesel may be null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<int>("CreatedDate");

                b.Property<int>("SprawaId");

                b.Property<string>("IndentyikatorPretensji")
                    .HasMaxLength(10);

                b.Property<string>("Nazwisko")
                    .IsRequired()
                    .HasMaxLength(100);

                b.Property<string>("Pesel")
                    .HasMaxLength(11);

                b.Property<int>("Wierzyciel");

                b.HasKey("Id");

                // The index on Pesel is not unique, so several Uczestnicy rows may share one Pesel
                // and many may have none.
                b.HasIndex("Pesel");

                b.ToTable("Uczestnicy", "dbo");
            });

            // Relationships are declared in a second block per entity. The string given to
            // WithMany names the collection navigation on the principal side, for example
            // DataType.ExtColumns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                    .WithMany("ExtColumns")
                    .HasForeignKey("DataTypeId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                    .WithMany("ExtColumns")
                    .HasForeignKey("ExtTableId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                    .WithMany("RecordInserts")
                    .HasForeignKey("ExtDbVersionId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                    .WithMany("RecordInserts")
                    .HasForeignKey("ExtTableId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                    .WithMany("RecordUpdates")
                    .HasForeignKey("ExtDbVersionId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                    .WithMany("RecordUpdates")
                    .HasForeignKey("ExtTableId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                // Both foreign keys are indexed above. ExtColumnId is short to match ExtColumn's
                // short Id.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                    .WithMany("ValueUpdates")
                    .HasForeignKey("ExtColumnId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                    .WithMany("ValueUpdates")
                    .HasForeignKey("RecordUpdateId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                // WithMany() takes no name here, so NumerTelefonu has no collection of messages
                // and only HistoriaWiadomosci can navigate to its number. Cascade means deleting a
                // NumerTelefonu also deletes its HistoriaWiadomosci rows.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                    .WithMany()
                    .HasForeignKey("NumerTelefonuId")
                    .OnDelete(DeleteBehavior.Cascade);

                // There is no OnDelete here, unlike the NumerTelefonu link just above. Rata
                // reaches these rows through its HistoriaWiadomosci collection.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                    .WithMany("HistoriaWiadomosci")
                    .HasForeignKey("RataId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                // Deleting a Uczestnik deletes all of its NumerTelefonu rows, and through them
                // their HistoriaWiadomosci.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                    .WithMany()
                    .HasForeignKey("UczestnikId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                // OkresMonitorowania and OkresPozaMonitorowaniem each hang off a Rata through an
                // indexed RataId, and both are reachable from the Rata's two collections.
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

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                // A Uczestnik also cascades to its Raty, which adds a second cascade path from
                // Uczestnik to go with the one through NumerTelefonu.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                    .WithMany()
                    .HasForeignKey("UczestnikId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                // This completes the cascade chain: deleting one Sprawa deletes its Uczestnicy,
                // then each one's NumerTelefonu rows and Raty, then the HistoriaWiadomosci tied to
                // those numbers.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                    .WithMany()
                    .HasForeignKey("SprawaId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
#pragma warning restore 612, 618
        }
    }
}
