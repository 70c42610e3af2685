using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230810212656_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .HasAnnotation("ProductVersion", "6.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("DataWyslania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<byte[]>("KrzRequest")
                        .HasColumnType("bytea")
                        .HasColumnName("KRZRequest");

                    b.Property<byte[]>("Price")
                        .HasColumnType("bytea");

                    b.Property<byte[]>("Registry")
                        .HasColumnType("bytea");

                    b.Property<byte[]>("Restrictions")
                        .HasColumnType("bytea");

                    b.HasKey("ID");

                    b.ToTable("DiagnosticData", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("Kod")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("OpisHtml")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("PelnaNazwa")
                        .HasColumnType("text");

                    b.Property<string>("PelnyOpisHtml")
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("EPUAdnotacje", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("Kod")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("EPUKodyKlauzul", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("IDSprawy")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("SMSPlusID")
                        .HasColumnType("integer");

                    b.Property<int>("ZusillaOdpowiedzID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.HasIndex("SMSPlusID");

                    b.HasIndex("ZusillaOdpowiedzID");

                    b.ToTable("EPUSprawyBlokowane", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("MasterWierzyciel")
                        .HasColumnType("text");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("EPUWierzyciele", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("DataTypeName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("DisplayFormat")
                        .HasColumnType("integer");

                    b.Property<int>("ExtColumnID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.HasIndex("ExtColumnID");

                    b.ToTable("HistoryDataType", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("ColumnName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("DefaultDataTypeID")
                        .HasColumnType("integer");

                    b.Property<int>("ExtTableID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.HasIndex("DefaultDataTypeID");

                    b.HasIndex("ExtTableID");

                    b.ToTable("HistoryExtColumn", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("ExtDbVersionName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime?>("ValidFrom")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("ValidTo")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.HasIndex("ValidFrom");

                    b.HasIndex("ValidTo");

                    b.ToTable("HistoryExtDbVersion", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("ExtTableName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("ExtVersionID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.HasIndex("ExtVersionID");

                    b.ToTable("HistoryExtTable", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime?>("DataModyfikacji")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("ExtVersionID")
                        .HasColumnType("integer");

                    b.Property<int?>("OsobaID")
                        .HasColumnType("integer");

                    b.Property<string>("OsobaUid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<long>("RecordID")
                        .HasColumnType("bigint");

                    b.Property<int>("TableID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.HasIndex("OsobaID");

                    b.HasIndex("OsobaUid");

                    b.HasIndex("RecordID");

                    b.HasIndex("TableID");

                    b.ToTable("HistoryRecordInsert", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("ExtVersionID")
                        .HasColumnType("integer");

                    b.Property<int?>("OsobaID")
                        .HasColumnType("integer");

                    b.Property<string>("OsobaUid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<long>("RecordID")
                        .HasColumnType("bigint");

                    b.Property<int>("TableID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.HasIndex("OsobaID");

                    b.HasIndex("OsobaUid");

                    b.HasIndex("RecordID");

                    b.HasIndex("TableID");

                    b.ToTable("HistoryRecordUpdate", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("ExtColumnID")
                        .HasColumnType("integer");

                    b.Property<int>("ExtVersionID")
                        .HasColumnType("integer");

                    b.Property<int?>("OsobaID")
                        .HasColumnType("integer");

                    b.Property<string>("OsobaUid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<long>("RecordID")
                        .HasColumnType("bigint");

                    b.Property<string>("WartoscPoZmianie")
                        .HasColumnType("text");

                    b.Property<string>("WartoscPrzedZmiana")
                        .HasColumnType("text");

                    b.Property<decimal?>("WartoscPrzedZmianaNumeric")
                        .HasColumnType("numeric");

                    b.HasKey("ID");

                    b.HasIndex("ExtColumnID");

                    b.HasIndex("OsobaID");

                    b.HasIndex("OsobaUid");

                    b.HasIndex("RecordID");

                    b.ToTable("HistoryValueUpdate", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("Komentarz")
                        .HasColumnType("text");

                    b.Property<int>("Numer")
                        .HasColumnType("integer");

                    b.Property<decimal>("Przychod")
                        .HasColumnType("numeric(15,4)");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("SubcategoryID")
                        .HasColumnType("integer");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TrescHtml")
                        .HasColumnType("text");

                    b.Property<DateTime>("Wpisano")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long>("Znacznik")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasDefaultValue(-1L);

                    b.Property<long>("ZnacznikPobrania")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasDefaultValue(-1L);

                    b.Property<DateTime?>("ZnacznikZeroowania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int?>("ZusillaPlikiID")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("ZZ")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.HasIndex("Numer")
                        .IsUnique();

                    b.HasIndex("Signature")
                        .IsUnique();

                    b.HasIndex("SubcategoryID");

                    b.HasIndex("ZusillaPlikiID");

                    b.ToTable("KRZAnnouncement", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("Numer")
                        .HasColumnType("integer");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("KRZAnnouncementCategory", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("CategoryID")
                        .HasColumnType("integer");

                    b.Property<int>("Numer")
                        .HasColumnType("integer");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("CategoryID");

                    b.ToTable("KRZAnnouncementSubcategory", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
                {
                    b.Property<decimal>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(20,0)")
                        .HasColumnName("ID");

                    b.Property<string>("CompanyRepresentatives")
                        .HasColumnType("text");

                    b.Property<decimal?>("OldID")
                        .HasColumnType("numeric(20,0)")
                        .HasColumnName("OldID");

                    b.Property<string>("Pesel")
                        .HasColumnType("text")
                        .HasColumnName("PESEL");

                    b.Property<string>("ZusId")
                        .HasColumnType("text")
                        .HasColumnName("ZusID");

                    b.HasKey("ID");

                    b.ToTable("KRZDebtor", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("Numer")
                        .HasColumnType("integer");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("KRZDebtorLastCheckStatus", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("Numer")
                        .HasColumnType("integer");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("KRZDebtorStatus", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("Numer")
                        .HasColumnType("integer");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("KRZDecisionType", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int?>("AnnouncementID")
                        .HasColumnType("integer");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal>("DebtorID")
                        .HasColumnType("numeric(20,0)");

                    b.Property<int?>("DecisionTypeID")
                        .HasColumnType("integer");

                    b.Property<int?>("ExecutionAnnouncementID")
                        .HasColumnType("integer");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime?>("ValidFrom")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("ValidTo")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("ZusillaRachunekDluznikID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.HasIndex("AnnouncementID");

                    b.HasIndex("Created");

                    b.HasIndex("DebtorID");

                    b.HasIndex("DecisionTypeID");

                    b.HasIndex("ExecutionAnnouncementID");

                    b.HasIndex("Signature")
                        .IsUnique();

                    b.ToTable("KRZReport", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Guid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("SerializedState")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("State")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("LauncherConfigurationState", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Guid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("LauncherEncryptionKey", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Guid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<byte?>("HotkeyModifiers")
                        .HasColumnType("smallint");

                    b.Property<int?>("HotkeyNumber")
                        .HasColumnType("integer");

                    b.Property<bool>("IsHidden")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("Order")
                        .HasColumnType("integer");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("LauncherIcon", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Guid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("ProcessId")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("LauncherProcess", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("ConfigurationID")
                        .HasColumnType("integer");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime?>("Expires")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Guid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Uid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("ConfigurationID");

                    b.ToTable("LauncherToken", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<byte[]>("File")
                        .HasColumnType("bytea");

                    b.Property<string>("Guid")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("MessageID")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("Guid")
                        .IsUnique();

                    b.HasIndex("MessageID")
                        .IsUnique();

                    b.ToTable("OgnivoNotification", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("NazwaBanku")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NumerRachunkuBankowego")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("PodkategoriaID")
                        .HasColumnType("integer");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime>("ZZ")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.HasIndex("PodkategoriaID");

                    b.ToTable("OgnivoRachunekBankowy", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("RachunekID")
                        .HasColumnType("integer");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("ZajetyRachunekID")
                        .HasColumnType("integer");

                    b.Property<DateTime>("ZZ")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal>("ZajetaKwota")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(15,4)");

                    b.HasKey("ID");

                    b.HasIndex("RachunekID");

                    b.HasIndex("ZajetyRachunekID");

                    b.ToTable("OgnivoRachunekBankowyDluznika", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("MessageID")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime>("ReceivedFromOgnivo")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("MessageID");

                    b.HasIndex("ReceivedFromOgnivo");

                    b.ToTable("OgnivoResponse", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<DateTime>("SprawdzonoDoDaty")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.HasKey("SprawdzonoDoDaty");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("IDAdresataNaOgnivoTaskID")
                        .HasColumnType("integer");

                    b.Property<int>("IDOgnivoNotification")
                        .HasColumnType("integer");

                    b.Property<int>("IDOgnivoWyslanePismoTresc")
                        .HasColumnType("integer");

                    b.Property<int>("IDZ")
                        .HasColumnType("integer");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TrescRachunkuBankowego")
                        .HasColumnType("text");

                    b.Property<string>("ZRodzajPrzesylki")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime>("ZZ")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.HasIndex("IDOgnivoNotification");

                    b.HasIndex("IDOgnivoWyslanePismoTresc");

                    b.HasIndex("IDZ");

                    b.ToTable("OgnivoWyslanePismo", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<bool>("ObslugujeAdnotacje")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TrescenadresuAdresat")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("ZusillaRachunekDluznikID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.HasIndex("ZusillaRachunekDluznikID");

                    b.ToTable("OgnivoWyslanePismoDluznik", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("IdentyfikatorspolkiXXXadwokat")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NadawcaTel")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NadawcaUl")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NadawcaWoj")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NadawcaZip")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("OgnivoWyslanePismoTresc", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<decimal>("DochodLosowania")
                        .HasColumnType("numeric(15,4)");

                    b.Property<DateTime>("DochodLosowaniaDataPomiaru")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal>("DochodLosowaniaWieksze")
                        .HasColumnType("numeric(15,4)");

                    b.Property<decimal>("DochodLosowaniaWiekszeOd")
                        .HasColumnType("numeric(15,4)");

                    b.Property<decimal>("DochodLosowaniaWiekszeOdLimitu")
                        .HasColumnType("numeric(15,4)");

                    b.Property<decimal>("DochodLosowaniaWiekszeWymagane")
                        .HasColumnType("numeric(15,4)");

                    b.Property<int?>("IDAdwokat")
                        .HasColumnType("integer");

                    b.Property<int?>("IDOgnivoNotyfication")
                        .HasColumnType("integer");

                    b.Property<int?>("IDZWniosekOWszczecieEgzekucji")
                        .HasColumnType("integer");

                    b.Property<decimal>("PLO1OlimitAlimentacyjny")
                        .HasColumnType("numeric(15,4)");

                    b.Property<decimal>("PLO1dochodLosowaniaAlimentacyjna")
                        .HasColumnType("numeric(15,4)");

                    b.Property<decimal>("PLOsaldokonta")
                        .HasColumnType("numeric(15,4)");

                    b.Property<int?>("PodkategoriaID")
                        .HasColumnType("integer");

                    b.Property<decimal>("SaldoKonta")
                        .HasColumnType("numeric(15,4)");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal>("ZRachuneku")
                        .HasColumnType("numeric(15,4)");

                    b.Property<decimal>("ZajetaKwotaWRachunek")
                        .HasColumnType("numeric(15,4)");

                    b.Property<decimal>("ZajetaKwotaWRachunekRZ2k")
                        .HasColumnType("numeric(15,4)");

                    b.Property<decimal>("ZajetaKwotaWRachunekRZ3k")
                        .HasColumnType("numeric(15,4)");

                    b.Property<DateTime>("ZZ")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("ZwrocLosowNaRachDoDnia")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.ToTable("OgnivoZajetyRachunek", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataOstatniegoZdarzenia")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("DniRoboczeDoPodjecia")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(-1);

                    b.Property<int>("DniRoboczeOdDatyNadania")
                        .HasColumnType("integer");

                    b.Property<string>("GdzieJest")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime>("ImportowanoDoSystemu")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int?>("KodOstatniegoZdarzenia")
                        .HasColumnType("integer");

                    b.Property<string>("PrzesylkaNumer")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal>("SumaOplatPobraniowych")
                        .HasColumnType("numeric");

                    b.Property<int>("ZaakceptowaneWTerminieNaPodjecie")
                        .HasColumnType("integer");

                    b.Property<int>("ZwrocPoDniachRoboczych")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("Przesylka", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("IDAdresataNaOgnivoTask")
                        .HasColumnType("integer");

                    b.Property<int>("TypDokumentu")
                        .HasColumnType("integer");

                    b.Property<int>("ZusillaPlikNiebedacyOdpowiedziaID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("PrzesylkaPismo", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataZdarzenia")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("DodanoDoBazyKatobe")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("NazwaPlacowki")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NumerEpo")
                        .HasColumnType("text");

                    b.Property<int>("PrzesylkaID")
                        .HasColumnType("integer");

                    b.Property<int>("RodzajZdarzeniaId")
                        .HasColumnType("integer");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("SygnaturaZdarzeniaZgodnieZDesc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("WyslanePismoPismoNadawcze")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("PrzesylkaID");

                    b.HasIndex("RodzajZdarzeniaId");

                    b.HasIndex("Signature")
                        .IsUnique();

                    b.ToTable("PrzesylkaZdarzenia", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("OpisZdarzeniaNaPrzesylceHarmonogramowej")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("Signature")
                        .IsUnique();

                    b.ToTable("RodzajeZdarzenPrzesylki", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("SharedConfiguration", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Value2")
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("SharedCustomData", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("SharedThirdPartyIdentifier", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("Data")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("DataOstatniejAktualizacji")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("IDDluznika")
                        .HasColumnType("integer");

                    b.Property<int>("NumerSzablonuWiadomosci")
                        .HasColumnType("integer");

                    b.Property<int?>("OstatniStatusSMS")
                        .HasColumnType("integer");

                    b.Property<decimal?>("SMSID")
                        .HasColumnType("numeric");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("ZustillaRachunekDluznikId")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("SmartSMSHistoriaWiadomosci", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("IdDluznika")
                        .HasColumnType("integer");

                    b.Property<bool>("Latest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<string>("NumerTelefonu")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("SmartSMSNumerTelefonu", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("Data")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.ToTable("SmartSMSObsluzonyDzien", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("DataRozpoczeciaMonitorowania")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("DataZakonczeniaMonitorowania")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Signature")
                        .HasColumnType("text");

                    b.Property<DateTime>("ZZ")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.ToTable("SmartSMSOkresMonitorowania", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("DataRozpoczeciaNiemonitorowania")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("DataZakonczeniaNiemonitorowania")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Signature")
                        .HasColumnType("text");

                    b.Property<DateTime>("ZZ")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.ToTable("SmartSmsOkresPozaMonitorowaniem", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("DzienMiesiaca")
                        .HasColumnType("integer");

                    b.Property<int>("DzienTygodnia")
                        .HasColumnType("integer");

                    b.Property<decimal>("KwotaRaty")
                        .HasColumnType("numeric");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal>("SumaCzesciaRK")
                        .HasColumnType("numeric");

                    b.Property<decimal>("SumaPrzychodow")
                        .HasColumnType("numeric");

                    b.Property<DateTime>("ZZ")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.ToTable("SmartSMSRata", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("IDUmowySMS")
                        .HasColumnType("integer");

                    b.Property<string>("Prefix")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Sufix")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TrescPodmiotu")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("SmartSMSSprawa", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("Adres")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Email")
                        .HasColumnType("text");

                    b.Property<string>("Imie")
                        .HasColumnType("text");

                    b.Property<int?>("IndeksTK")
                        .HasColumnType("integer");

                    b.Property<int?>("IndeksTKRK")
                        .HasColumnType("integer");

                    b.Property<int>("IndeksTKZK")
                        .HasColumnType("integer");

                    b.Property<int?>("IndeksTKZK1")
                        .HasColumnType("integer");

                    b.Property<string>("KodPocztowy")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("KontoK")
                        .HasColumnType("integer");

                    b.Property<string>("Miejscowosc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Nazwa")
                        .HasColumnType("text");

                    b.Property<decimal?>("NumerDluznika")
                        .HasColumnType("numeric");

                    b.Property<string>("NumerPesel")
                        .HasColumnType("text");

                    b.Property<string>("NumerREGON")
                        .HasColumnType("text");

                    b.Property<int?>("NumerTazh")
                        .HasColumnType("integer");

                    b.Property<decimal?>("PP6")
                        .HasColumnType("numeric");

                    b.Property<string>("ReprezentantFirmy1")
                        .HasColumnType("text");

                    b.Property<string>("ReprezentantFirmy2")
                        .HasColumnType("text");

                    b.Property<string>("ReprezentantFirmy3")
                        .HasColumnType("text");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("UserId")
                        .HasColumnType("integer");

                    b.Property<int>("UzytkownikID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("SmartSmsUczestnik", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("AgreementId")
                        .HasColumnType("integer");

                    b.Property<string>("Prefix")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Suffix")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("UeId")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Case", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("CompanyBankAccountId")
                        .HasColumnType("integer");

                    b.Property<string>("CompanyRepresentatives")
                        .HasColumnType("text");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("GeneralBankAccountId")
                        .HasColumnType("integer");

                    b.Property<int?>("IndividualBankAccountId")
                        .HasColumnType("integer");

                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<string>("Pesel")
                        .HasColumnType("text")
                        .HasColumnName("PESEL");

                    b.Property<string>("Regon")
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.HasIndex("CompanyBankAccountId");

                    b.HasIndex("GeneralBankAccountId");

                    b.HasIndex("IndividualBankAccountId");

                    b.ToTable("Debtor", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("DebtorId")
                        .HasColumnType("integer");

                    b.Property<bool>("IsLatest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("EmailAddress", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Date")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("HandledDate", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("DayOfMonth")
                        .HasColumnType("integer");

                    b.Property<int>("DayOfWeek")
                        .HasColumnType("integer");

                    b.Property<decimal>("InstallmentAmount")
                        .HasColumnType("numeric");

                    b.Property<int>("Metadata")
                        .HasColumnType("integer");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal>("SumOfIncomes")
                        .HasColumnType("numeric");

                    b.Property<decimal>("SumOfKRPart")
                        .HasColumnType("numeric");

                    b.HasKey("ID");

                    b.ToTable("Installment", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Date")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("DebtorId")
                        .HasColumnType("integer");

                    b.Property<int>("InstallmentId")
                        .HasColumnType("integer");

                    b.Property<int>("LastSMSStatus")
                        .HasColumnType("integer");

                    b.Property<long?>("SmsId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("Message", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("DataRozpoczeciaMonitorowania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("DataZakonczeniaMonitorowania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("LastPeriodInsteadMonitoringPeriod")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("LastPeriodInsteadSmsTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("LastPeriodIsAllTimeExceptUnmonitoringPeriod")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("LastPeriodStartMonitoringPeriod")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("LastPeriodStartMonitoringSmsTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("LastPeriodStopMonitoringSmsTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("LastPeriodStopSmsTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("NumberSmsInCurrentPeriod")
                        .HasColumnType("integer");

                    b.Property<int>("NumberSmsInfoIsSent")
                        .HasColumnType("integer");

                    b.Property<int>("NumberSmsStartMonitoringIsSent")
                        .HasColumnType("integer");

                    b.Property<int>("NumberSmsStopMonitoringIsSent")
                        .HasColumnType("integer");

                    b.Property<string>("Signature")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("text");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("MonitoringPeriod", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<int>("DebtorId")
                        .HasColumnType("integer");

                    b.Property<bool>("IsApproved")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsInstallmentApproved")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsLatest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsMainInstallmentNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsOldUWOInstallmentApproved")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsUWORegonApproved")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("ID");

                    b.ToTable("PhoneNumber", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("UnmonitoringPeriodEnd")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("UnmonitoringPeriodStart")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("UnmonitoringPeriod", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataModyfikacji")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("NazwaPliku")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Plik")
                        .HasColumnType("text");

                    b.Property<byte[]>("TrescPliku")
                        .HasColumnType("bytea");

                    b.Property<int>("ZusillaPlikiID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("ZusillaNierozpoznanyPlik", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataModyfikacji")
                        .HasColumnType("timestamp with time zone");

                    b.Property<decimal?>("DochodDoZajecia")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("IdDluznikaId")
                        .HasColumnType("numeric(20,0)");

                    b.Property<string>("Komornik")
                        .HasColumnType("text");

                    b.Property<int?>("KomornikId")
                        .HasColumnType("integer");

                    b.Property<string>("MasterWierzyciel")
                        .HasColumnType("text");

                    b.Property<string>("MasterWierzycielID")
                        .HasColumnType("text");

                    b.Property<string>("Metryka")
                        .HasColumnType("text");

                    b.Property<string>("NazwaWierzyciela")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NrSprawyWewnetrzny")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal?>("NumerDluznika")
                        .HasColumnType("numeric(20,0)");

                    b.Property<string>("NumerRachunku")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NumerSprawy")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Sentencja")
                        .HasColumnType("text");

                    b.Property<string>("SprawaKodSadu")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TrescRozszerzonaWezla")
                        .HasColumnType("text");

                    b.Property<string>("TrescWezla")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TypCzynnosci")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TypEgzekucji")
                        .HasColumnType("text");

                    b.Property<string>("TypPisma")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("ZNumer")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("ZnacznikAktualizacji")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ID");

                    b.ToTable("ZusillaOdpowiedz", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<string>("IdZglaszajacegoWniosek")
                        .HasColumnType("text");

                    b.Property<string>("Mail")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("MiejscowoscZglaszajacego")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NazwaZglaszajacego")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime?>("ZnacznikAktualizacji")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("ZusillaOdpowiedzID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("ZusillaOdpowiedzOsobaZglaszajaca", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataModyfikacji")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("NazwaPliku")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Plik")
                        .HasColumnType("text");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<byte[]>("TrescPliku")
                        .HasColumnType("bytea");

                    b.Property<int>("ZusillaPlikiID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("ZusillaPlikNiebedacyOdpowiedzia", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", BuildZusillaPlikiEntity);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataDodania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataModyfikacji")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("IDSprawy")
                        .HasColumnType("text");

                    b.Property<int>("KodSaduID")
                        .HasColumnType("integer");

                    b.Property<int?>("KomornikID")
                        .HasColumnType("integer");

                    b.Property<int?>("MasterWierzycielID")
                        .HasColumnType("integer");

                    b.Property<string>("NazwaTytulu")
                        .HasColumnType("text");

                    b.Property<string>("NrTytulu")
                        .HasColumnType("text");

                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NumerSprawy")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Signature")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal>("StanRachunku")
                        .HasColumnType("numeric");

                    b.Property<int?>("WierzycielID")
                        .HasColumnType("integer");

                    b.Property<int>("ZusillaPlikiID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("ZusillaRachunek", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("ID");

                    b.Property<decimal?>("DokumentLikwidacyjny")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("IdZajetegoiOtrzymujacego")
                        .HasColumnType("numeric(20,0)");

                    b.Property<string>("NazwaTrescRUB")
                        .HasColumnType("text");

                    b.Property<decimal?>("NumerDluznika")
                        .HasColumnType("numeric(20,0)");

                    b.Property<decimal?>("NumerDluznikaWDanejSprawie")
                        .HasColumnType("numeric(20,0)");

                    b.Property<decimal?>("PrzychodOdRachunkow")
                        .HasColumnType("numeric");

                    b.Property<string>("Roleid")
                        .HasColumnType("text");

                    b.Property<decimal?>("ZusillaRachunekId")
                        .HasColumnType("numeric");

                    b.Property<int?>("ZusillaRachunekID")
                        .HasColumnType("integer");

                    b.HasKey("ID");

                    b.ToTable("ZusillaRachunekDluznik", "Ixnoria", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DefaultDataType")
                        .WithMany()
                        .HasForeignKey("DefaultDataTypeID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany()
                        .HasForeignKey("ExtTableID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DefaultDataType");

                    b.Navigation("ExtTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtVersion")
                        .WithMany()
                        .HasForeignKey("OsobaID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany()
                        .HasForeignKey("TableID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ExtTable");

                    b.Navigation("ExtVersion");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtVersion")
                        .WithMany()
                        .HasForeignKey("OsobaID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany()
                        .HasForeignKey("TableID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ExtTable");

                    b.Navigation("ExtVersion");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany()
                        .HasForeignKey("ExtColumnID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtVersion")
                        .WithMany()
                        .HasForeignKey("OsobaID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ExtColumn");

                    b.Navigation("ExtVersion");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", "Subcategory")
                        .WithMany()
                        .HasForeignKey("SubcategoryID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Plik")
                        .WithMany()
                        .HasForeignKey("ZusillaPlikiID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Plik");

                    b.Navigation("Subcategory");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "Category")
                        .WithMany()
                        .HasForeignKey("CategoryID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Category");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "Rachunek")
                        .WithMany("RachunekDluznika")
                        .HasForeignKey("RachunekID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", "ZajetyRachunek")
                        .WithMany("RachunekDluznika")
                        .HasForeignKey("ZajetyRachunekID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Rachunek");

                    b.Navigation("ZajetyRachunek");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", "ZusillaRachunekDluznik")
                        .WithMany()
                        .HasForeignKey("ZusillaRachunekDluznikID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ZusillaRachunekDluznik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                        .WithMany("Zdarzenia")
                        .HasForeignKey("PrzesylkaID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", "Rodzaj")
                        .WithMany()
                        .HasForeignKey("RodzajZdarzeniaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Przesylka");

                    b.Navigation("Rodzaj");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", "CompanyBankAccount")
                        .WithMany()
                        .HasForeignKey("CompanyBankAccountId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", "GeneralBankAccount")
                        .WithMany()
                        .HasForeignKey("GeneralBankAccountId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", "IndividualBankAccount")
                        .WithMany()
                        .HasForeignKey("IndividualBankAccountId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CompanyBankAccount");

                    b.Navigation("GeneralBankAccount");

                    b.Navigation("IndividualBankAccount");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", BuildEmailAddressRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", BuildInstallmentRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", BuildMessageRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", BuildMonitoringPeriodRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", BuildPhoneNumberRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", BuildUnmonitoringPeriodRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlikRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedzRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajacaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedziaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunekRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", BuildZusillaRachunekDluznikRelations);
#pragma warning restore 612, 618
        }
    }
}
