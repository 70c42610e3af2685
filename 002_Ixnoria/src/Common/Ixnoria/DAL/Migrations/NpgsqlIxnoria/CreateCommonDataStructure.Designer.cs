using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class CreateCommonDataStructure : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .HasAnnotation("ProductVersion", "5.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.CommonData.AverageSalary", b =>
                {
                    b.Property<int>("Year")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<decimal>("AverageSalary1")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric")
                        .HasColumnName("AverageSalary");

                    b.Property<decimal>("AverageSalary_70")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric");

                    b.HasKey("Year");

                    b.ToTable("AverageSalary");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.CommonData.GusAnnouncement", b =>
                {
                    b.Property<int>("GusAnnouncementId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"GusAnnouncementId\"')");

                    b.Property<DateTime?>("AnnouncementDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<bool?>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(true);

                    b.Property<string>("Link")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(512)");

                    b.Property<DateTime?>("LinkLastDownloaded")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<string>("Signature")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(50)");

                    b.Property<long?>("Size")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("Stamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp without time zone")
                        .HasDefaultValueSql("now()");

                    b.Property<string>("Title")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(1024)");

                    b.HasKey("GusAnnouncementId");

                    b.HasIndex("Signature")
                        .HasDatabaseName("GusAnnouncements_Signature_index");

                    b.ToTable("GusAnnouncements");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    b.Property<string>("Key")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.HasKey("Key");

                    b.ToTable("DiagnosticData");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("AdnotacjaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"AdnotacjeId\"')");

                    b.Property<int?>("KodKlauzuli")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("RegonDluznika")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("ZrodloDanych")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.HasKey("AdnotacjaId");

                    b.ToTable("Adnotacjes");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("KodKlauzuliId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"KodKlauzuliId\"')");

                    b.Property<bool>("ApiGeBlokada")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<bool>("BlokowanySterownik")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<int>("CzyAutomatyczneOdblokowanie")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Nazwa")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(120)");

                    b.Property<string>("Opis")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(2048)");

                    b.Property<bool>("Sygnatura")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(true);

                    b.Property<string>("Wydzial")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(12)");

                    b.HasKey("KodKlauzuliId");

                    b.HasIndex("Nazwa")
                        .HasDatabaseName("Saamo.KodyKlauzul.Nazwa");

                    b.ToTable("KodyKlauzul");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("SprawaBlokowanaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"SprawyBlokowaneId\"')");

                    b.Property<int?>("SprawyBlokowaneDzienId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("SprawaBlokowanaId");

                    b.ToTable("SprawyBlokowane");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("WierzycielId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"WierzycieleId\"')");

                    b.Property<int>("Numer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(1);

                    b.Property<int?>("SprawaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("WierzycielId");

                    b.ToTable("Wierzyciele");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<int>("DataTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"DataTypeId\"')");

                    b.Property<string>("DataType1")
                        .HasColumnType("character varying(50)")
                        .HasColumnName("DataType");

                    b.HasKey("DataTypeId");

                    b.ToTable("DataTypes");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<int>("ExtColumnId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("ColumnName")
                        .IsRequired()
                        .HasColumnType("character varying(255)");

                    b.Property<int>("DataTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("ExtTableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("IsIndexed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("KeyMappingScript")
                        .IsRequired()
                        .HasColumnType("character varying(500)");

                    b.Property<string>("UniqueKeyMappingScript")
                        .IsRequired()
                        .HasColumnType("character varying(255)");

                    b.Property<string>("ValueMappingScript")
                        .IsRequired()
                        .HasColumnType("character varying(255)");

                    b.HasKey("ExtColumnId");

                    b.HasIndex("DataTypeId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("ExtColumns");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<string>("Source")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("character varying(255)");

                    b.Property<int>("DbVersion")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("Source");

                    b.ToTable("ExtDbVersions");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<int>("ExtTableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("DeleteExtRowsOlderHistoryDataLabel")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("FromDatabase")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("KeyPrimaryKeyMappingScript")
                        .IsRequired()
                        .HasColumnType("character varying(255)");

                    b.Property<int?>("SourceExtColumnId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("TableDestination")
                        .HasColumnType("character varying(255)");

                    b.Property<string>("TableName")
                        .IsRequired()
                        .HasColumnType("character varying(255)");

                    b.Property<string>("TableSource")
                        .HasColumnType("character varying(255)");

                    b.Property<int>("Type")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("UniqueKeyFilteringScript")
                        .HasColumnType("character varying(500)");

                    b.Property<string>("UniqueKeySortingScript")
                        .HasColumnType("character varying(255)");

                    b.HasKey("ExtTableId");

                    b.HasIndex("SourceExtColumnId");

                    b.ToTable("ExtTables");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("RecordInsertId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("InsertTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Tag1")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Tag2")
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Tag3")
                        .HasColumnType("character varying(50)");

                    b.Property<long>("UniqueKey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("RecordInsertId");

                    b.ToTable("RecordsInserts");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("EventId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("EventTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Tag")
                        .HasColumnType("character varying(50)");

                    b.Property<long>("UniqueKey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("EventId");

                    b.ToTable("RecordsUpdates");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("EventId")
                        .HasColumnType("integer");

                    b.Property<int>("ColumnId")
                        .HasColumnType("integer");

                    b.Property<string>("ValueUpdateColumn1")
                        .HasColumnType("character varying(255)")
                        .HasColumnName("ValueUpdateColumn");

                    b.Property<string>("ValueUpdateOld")
                        .HasColumnType("character varying(255)");

                    b.HasKey("EventId", "ColumnId");

                    b.HasIndex("ColumnId");

                    b.HasIndex("EventId");

                    b.ToTable("ValuesUpdates");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.Property<int>("AnnouncementId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<double?>("AnnouncementAmount")
                        .HasColumnType("double precision");

                    b.Property<DateTime?>("AnnouncementDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("AnnouncementDateEntered")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("AnnouncementDetails")
                        .HasColumnType("text");

                    b.Property<string>("AnnouncementLink")
                        .HasColumnType("text");

                    b.Property<int?>("AnnouncementSubcategoryId")
                        .HasColumnType("integer");

                    b.Property<string>("AnnouncementTitle")
                        .HasColumnType("text");

                    b.Property<int>("DebtorId")
                        .HasColumnType("integer");

                    b.Property<string>("HyperlinkUrlAnonAfterDownload")
                        .HasColumnType("text");

                    b.Property<string>("HyperlinkUrlAnonBeforeDownload")
                        .HasColumnType("text");

                    b.Property<int?>("IsActive")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("LinkLastDownloaded")
                        .HasColumnType("timestamp without time zone");

                    b.Property<byte[]>("PdfFile")
                        .HasColumnType("bytea");

                    b.Property<string>("Signature")
                        .HasColumnType("text");

                    b.Property<long?>("Size")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("Stamp")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("AnnouncementId");

                    b.HasIndex("Signature")
                        .HasDatabaseName("Announcements_Signature_index");

                    b.ToTable("Announcements");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
                {
                    b.Property<int>("DecisionTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)");

                    b.HasKey("DecisionTypeId");

                    b.ToTable("DecisionTypes");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("ConfigurationStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"ConfigurationStateId\"')");

                    b.Property<int>("ReportLauncherId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.HasKey("ConfigurationStateId");

                    b.ToTable("ConfigurationStates");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
                {
                    b.Property<Guid>("EncryptionKeyGuid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Key")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<DateTime>("LastModifaction")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("EncryptionKeyGuid");

                    b.ToTable("EncryptionKeys");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("IconId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"IconId\"')");

                    b.Property<string>("Content")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<int>("IconTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.HasKey("IconId");

                    b.ToTable("Icons");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<int>("ProcessId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"ProcessesId\"')");

                    b.Property<bool?>("CurrentlyRunning")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<string>("Description")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<DateTime?>("LastOpen")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("PathFilename")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("Tag")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.HasKey("ProcessId");

                    b.ToTable("Processes");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<Guid>("TokenGuid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("LastAccess")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("LastUpdate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Response")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<DateTime>("ValidTo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("TokenGuid");

                    b.ToTable("Tokens");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<int>("OgnivoNotificationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OgnivoNotificationId\"')");

                    b.Property<int?>("Amount")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("CourtName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)");

                    b.Property<int>("Creditor")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(1);

                    b.Property<string>("DebtorCurrency")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("Varchar(6)");

                    b.Property<string>("DebtorName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("Varchar(256)");

                    b.Property<string>("Error")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("Text");

                    b.Property<string>("ExtDebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<bool>("IsResend")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<long?>("LetterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("ReceivedDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("RequestFileName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("SenderBankAccountNumer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(28)");

                    b.Property<string>("Signature")
                        .HasColumnType("text");

                    b.Property<string>("SwiftCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(8)");

                    b.Property<DateTime?>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("WaitingAccountNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.HasKey("OgnivoNotificationId");

                    b.ToTable("OgnivoNotifications");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota", b =>
                {
                    b.Property<int>("OgnivoPismoKwotaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OgnivoPismoKwotaId\"')");

                    b.Property<string>("Content")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<int>("OgnivoNotificationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("RequestType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("OgnivoPismoKwotaId");

                    b.HasIndex("OgnivoNotificationId");

                    b.ToTable("OgnivoListKwoty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<int>("OgnivoRachunekBankowyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OgnivoRachunekBankowyId\"')");

                    b.Property<int>("ResponseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("OgnivoRachunekBankowyId");

                    b.HasIndex("ResponseId");

                    b.ToTable("OgnivoListRachunekBankowy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<int>("OgnivoRachunekBankowyDluznikaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OgnivoRachunekBankowyDluznikaId\"')");

                    b.Property<string>("BankAccountNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<decimal?>("Balance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(10,2)");

                    b.Property<int?>("BalanceBlockMonth")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("BalanceType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Currency")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(6)");

                    b.Property<string>("ErrorCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("Varchar(64)");

                    b.Property<int?>("OgnivoRachunekBakowyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("OgnivoRachunekBankowyDluznikaId");

                    b.HasIndex("OgnivoRachunekBakowyId");

                    b.ToTable("OgnivoListRachunkiBankoweDluznika");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<int>("OgnivoResponseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OgnivoResponseId\"')");

                    b.Property<string>("Code")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<decimal?>("Quote")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(15,2)");

                    b.Property<int>("ReportLauncherId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<long>("SendHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("OgnivoResponseId");

                    b.ToTable("OgnivoResponses");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<int>("PismoKwotaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("QueryCheckerLauncherId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("DatetimeChecked")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("PismoKwotaId", "QueryCheckerLauncherId");

                    b.HasIndex("QueryCheckerLauncherId");

                    b.ToTable("OgnivoListSprawdzoneOdpowiedzi");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<int>("OgnivoWyslanePismoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OgnivoWyslanePismoId\"')");

                    b.Property<int>("OgnivoNotificationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Sender")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("Text");

                    b.Property<int?>("Total")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("OgnivoWyslanePismoId");

                    b.HasIndex("OgnivoNotificationId");

                    b.ToTable("OgnivoListWyslanePisma");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<int>("OgnivoWyslanePismoDluznikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OgnivoWyslanePismoDluznikId\"')");

                    b.Property<string>("ExtDebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<int>("OgnivoWyslanePismoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("OgnivoWyslanePismoDluznikId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoListWyslanePismaDluznicy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<int>("OgnivoWyslanePismoTreść")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OgnivoWyslanePismoTreściId\"')");

                    b.Property<int>("KodWysylki")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("OgnivoNumerPisma")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<int>("OgnivoResponseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("OgnivoWyslanePismoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("OstatecznyWynikRozliczenia")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("OgnivoWyslanePismoTreść");

                    b.HasIndex("OgnivoResponseId");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoListWyslanePismaTreści");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<int>("OgnivoZajetyRachunekId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OgnivoZajetyRachunekId\"')");

                    b.Property<int>("ExtDebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("OgnivoRachunekId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<decimal>("Quote")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(15,2)");

                    b.HasKey("OgnivoZajetyRachunekId");

                    b.HasIndex("OgnivoRachunekId");

                    b.ToTable("OgnivoListZajeteRachunki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<int>("PrzesylkaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"PrzesylkaId\"')");

                    b.Property<double?>("PrcentSplaty")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double precision");

                    b.Property<Guid?>("TokenGuid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<float>("Wartość")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("real")
                        .HasDefaultValue(0f);

                    b.HasKey("PrzesylkaId");

                    b.HasIndex("TokenGuid");

                    b.ToTable("Przesylki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Property<int>("PrzesylkaPisimoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"PrzesylkaPisimoId\"')");

                    b.Property<string>("Adresat")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(64)");

                    b.Property<string>("AdresatCodePurilized")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(4)");

                    b.Property<TimeSpan>("DateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("time without time zone");

                    b.Property<DateTime?>("DostarczonoPismo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<int?>("IdKS")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("KodDoreczenia")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("NumerNadania")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<DateTime>("ProcessOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("ProcessRecheckOn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("TrescNadania")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<int>("WynikDoreczenia")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("PrzesylkaPisimoId");

                    b.ToTable("PrzesylkiPisma");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Property<int>("PrzesylkaZdarzenieId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"PrzesylkaZdarzeniaId\"')");

                    b.Property<DateTime>("Date")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("EventCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(8)");

                    b.Property<int>("PrzesylkaPismoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("RodzajeZdarzenPrzesylkiId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<TimeSpan>("Time")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("time without time zone");

                    b.HasKey("PrzesylkaZdarzenieId");

                    b.HasIndex("PrzesylkaPismoId");

                    b.ToTable("PrzesylkaZdarzenia");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.Property<int>("RodzajeZdarzenPrzesylkiId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"RodzajeZdarzenPrzesylkiId\"')");

                    b.Property<string>("Kod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(8)");

                    b.Property<string>("Komunikat")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<string>("KomunikatRozszerzony")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)");

                    b.Property<string>("Nazwa")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(64)");

                    b.HasKey("RodzajeZdarzenPrzesylkiId");

                    b.ToTable("RodzajeZdarzenPrzesylki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("ConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.Property<bool>("ReadOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean")
                        .HasDefaultValue(true);

                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.HasKey("ConfigurationId");

                    b.ToTable("Configurations");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", b =>
                {
                    b.Property<long>("CustomDataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasDefaultValueSql("nextval('\"CustomDataId\"')");

                    b.Property<string>("Key")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.HasKey("CustomDataId");

                    b.ToTable("CustomData");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b =>
                {
                    b.Property<int>("ThirdPartyIdentifierId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"ThirdPartyIdentifierId\"')");

                    b.Property<string>("Email")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)");

                    b.Property<string>("SaamoDebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("SaamoPrimaryKey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("SaamoUniqueCaseKey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("Zusid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.HasKey("ThirdPartyIdentifierId");

                    b.HasIndex("Email")
                        .HasDatabaseName("ThirdPartyIdentifier_Email_index");

                    b.HasIndex("SaamoDebtorId")
                        .HasDatabaseName("ThirdPartyIdentifier_SaamoDebtorId_index");

                    b.HasIndex("SaamoPrimaryKey")
                        .HasDatabaseName("ThirdPartyIdentifier_SaamoPrimaryKey_index");

                    b.HasIndex("SaamoUniqueCaseKey")
                        .HasDatabaseName("ThirdPartyIdentifier_SaamoUniqueCaseKey_index");

                    b.HasIndex("Zusid")
                        .HasDatabaseName("ThirdPartyIdentifier_Zusid_index");

                    b.ToTable("Identifiers");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("HistoriaWiadomosciId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"HistoriaWiadomosciId\"')");

                    b.Property<DateTime>("DataWyslaniaWiadomosci")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("DataZarejestrowaniaWiadomosci")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("KodRaportu")
                        .HasColumnType("text");

                    b.Property<bool?>("Ok")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<string>("SmartTransactionGuid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.Property<string>("SmartWiadomoscGuid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("character varying(64)");

                    b.Property<string>("TrescWiadomosci")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("HistoriaWiadomosciId");

                    b.HasIndex("SmartWiadomoscGuid", "SmartTransactionGuid");

                    b.ToTable("HistoriaWiadomosci");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("NumerTelefonuId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"NumerTelefonuId\"')");

                    b.Property<string>("Numer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<int?>("UczestnikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("NumerTelefonuId");

                    b.HasIndex("Numer");

                    b.ToTable("NumeryTelefonu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("OkresMonitorowaniaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OkresMonitorowaniaId\"')");

                    b.Property<DateTime?>("Data")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("DzienAktywnosci")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("OkresMonitorowaniaId");

                    b.ToTable("OkresyMonitorowania");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("OkresPozaMonitorowaniemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"OkresPozaMonitorowaniemId\"')");

                    b.Property<DateTime>("Od")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("Do")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("OkresPozaMonitorowaniemId");

                    b.ToTable("OkresyPozaMonitorowaniem");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("RataId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"RataId\"')");

                    b.Property<double?>("Kwota")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double precision");

                    b.Property<int?>("NumerRaty")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("SprawaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("TerminPlatnosci")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("RataId");

                    b.ToTable("Raty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("SprawaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"SprawaId\"')");

                    b.Property<DateTime?>("DataObslugi")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataPlatnosciPrzekroczonej")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataPlatnosciRatyPrzekroczonej")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataPromocji")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataPrzeterminowania")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DataWplaty")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("DrugiNumerKontaBankowego")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<bool?>("IlosciRatJednaWyslanSMS")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<int?>("IloscPromocji")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("IloscWyslanSMS")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Imie")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("NazwaKlienta")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<string>("NazwaPierwotnegoWierzyciela")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("NumerKlienta")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("NumerKontaBankowego")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("NumerKontaPierwotnegoWierzyciela")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<int>("NumerSMS1")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("NumerSMS2")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("NumerSMS3")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<bool?>("PierwszyLubJedynySMSJestWyslany")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<double?>("Przedzial")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double precision");

                    b.Property<string>("PrzyczynaPrzegrania")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)");

                    b.Property<string>("PunktSprzedazy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Regon")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<bool?>("Sync")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<int?>("TypSystemuSMS")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<bool?>("UnikalnyPierwszySMS")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<bool?>("WierzycielZajetRachunekDluznika")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<int>("WyslanePierwszySMS")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("ZusidKlienta")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.HasKey("SprawaId");

                    b.ToTable("Sprawy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("UczestnikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"UczestnikId\"')");

                    b.Property<int>("NumerTelefonuId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("OkresMonitorowaniaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("OkresPozaMonitorowaniemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("SprawaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("UczestnikId");

                    b.HasIndex("SprawaId");

                    b.ToTable("Uczestnicy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", b =>
                {
                    b.Property<int>("CaseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("ExtAgreementNumber")
                        .HasColumnType("varchar(32)");

                    b.Property<int?>("ExtCaseNumber")
                        .HasColumnType("integer");

                    b.Property<int?>("ExtClientNumber")
                        .HasColumnType("integer");

                    b.Property<string>("ExtClientTaxOffice")
                        .HasColumnType("varchar(128)");

                    b.Property<string>("ExtClientZusId")
                        .HasColumnType("varchar(32)");

                    b.Property<decimal?>("ExtCreditorAccount")
                        .HasColumnType("numeric(32,0)");

                    b.Property<DateTime?>("ExtCreditorBalanceUsedAsEnforceableTitleDate")
                        .HasColumnType("date");

                    b.Property<double?>("ExtCreditorBalanceUsedAsEnforceableTitleValue")
                        .HasColumnType("double precision");

                    b.Property<string>("ExtCreditorHead")
                        .HasColumnType("varchar(128)");

                    b.Property<string>("ExtCreditorName")
                        .HasColumnType("varchar(128)");

                    b.Property<string>("ExtCreditorPesel")
                        .HasColumnType("varchar(32)");

                    b.Property<string>("ExtCreditorRegon")
                        .HasColumnType("varchar(32)");

                    b.Property<DateTime?>("ExtDateOfPayment")
                        .HasColumnType("date");

                    b.Property<string>("ExtDescription")
                        .HasColumnType("varchar(256)");

                    b.Property<bool?>("ExtHasAssignmentOfReceivables")
                        .HasColumnType("boolean");

                    b.Property<string>("ExtInitialCreditorAccount")
                        .HasColumnType("varchar(32)");

                    b.Property<string>("ExtInitialCreditorName")
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("ExtNumberOfInstallmentCreditsByZusSms")
                        .HasColumnType("integer");

                    b.Property<int?>("ExtNumberOfPaymentReminderCreditsByZusSms")
                        .HasColumnType("integer");

                    b.Property<int?>("ExtNumberOfReminderMessageCreditsByZusSms")
                        .HasColumnType("integer");

                    b.Property<int?>("ExtNumberOfUnsentSmsByZusSms")
                        .HasColumnType("integer");

                    b.Property<string>("NumerSeryjny")
                        .HasColumnType("varchar(32)");

                    b.Property<double?>("PrecisionPercentage")
                        .HasColumnType("double precision");

                    b.Property<bool?>("SmartSmsFirstMessageWasSend")
                        .HasColumnType("boolean");

                    b.Property<int?>("SmartSmsMessageCounter")
                        .HasColumnType("integer");

                    b.Property<bool?>("SmartSmsNewLegalBasisRegistered")
                        .HasColumnType("boolean");

                    b.Property<bool?>("SmartSmsRepaidBeforeFirstMessage")
                        .HasColumnType("boolean");

                    b.Property<DateTime?>("SmartSmsRepaidBeforePaymentDate")
                        .HasColumnType("date");

                    b.Property<DateTime?>("SmartSmsRepaidBeforeSettingDate")
                        .HasColumnType("date");

                    b.Property<bool?>("SmartSmsRepaidBeforeSettlement")
                        .HasColumnType("boolean");

                    b.Property<DateTime?>("SmartSmsRepaidDate")
                        .HasColumnType("date");

                    b.Property<bool?>("SmartSmsRepaidSettlement")
                        .HasColumnType("boolean");

                    b.Property<bool?>("SmartSmsResignedSetting")
                        .HasColumnType("boolean");

                    b.Property<DateTime?>("SmartSmsSettingDate")
                        .HasColumnType("date");

                    b.HasKey("CaseId");

                    b.ToTable("Cases");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                    b.Property<int>("DebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("CaseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Email")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("FirstName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.Property<string>("LastName")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Name")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(256)");

                    b.Property<int?>("OgnivoDebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("OgnivoLetterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Zusid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.HasKey("DebtorId");

                    b.ToTable("Debtors");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b =>
                {
                    b.Property<int>("EmailAddressId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<bool?>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<bool?>("IsVerified")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(64)");

                    b.HasKey("EmailAddressId");

                    b.ToTable("EmailAddresses");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", b =>
                {
                    b.Property<int>("HandledDateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Date")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("date");

                    b.Property<int>("DebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("HandledDateId");

                    b.ToTable("HandledDates");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
                {
                    b.Property<int>("InstallmentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("CaseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<decimal?>("ExtAmount")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric(15,2)");

                    b.Property<DateTime?>("ExtPaymentDateTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("InstallmentNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("InstallmentId");

                    b.ToTable("Installments");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", b =>
                {
                    b.Property<int>("MessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("DateOfSend")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("DateOfTransactionRegistration")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("ExtReportCode")
                        .HasColumnType("text");

                    b.Property<string>("ExtTransactionGuid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("ReportCode")
                        .HasColumnType("text");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TransactionGuid")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.HasKey("MessageId");

                    b.HasIndex("TransactionGuid", "ExtTransactionGuid");

                    b.ToTable("Messages");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b =>
                {
                    b.Property<int>("MonitoringPeriod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("Date")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("date");

                    b.Property<int?>("DebtorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("DebtorId1")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("ExtActivityDay")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("MonitoringPeriod");

                    b.ToTable("MonitoringPeriods");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
                {
                    b.Property<int>("PhoneNumberId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<bool?>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<int>("NumberType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(32)");

                    b.HasKey("PhoneNumberId");

                    b.ToTable("PhoneNumbers");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b =>
                {
                    b.Property<int>("UnmonitoringPeriodId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("From")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("To")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("UnmonitoringPeriodId");

                    b.ToTable("UnmonitoringPeriods");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.Property<int>("ZusillaNierozpoznanyPlikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"ZusillaNierozpoznanyPlikId\"')");

                    b.Property<bool>("Błąd")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("boolean");

                    b.Property<byte[]>("CzęśćPliku")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bytea");

                    b.Property<string>("Kanał")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(16)");

                    b.Property<string>("NazwaPliku")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<long>("NrWiadomości")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("PrzetworzonyKiedy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("WiadomośćKiedy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("ZusillaNierozpoznanyPlikId");

                    b.ToTable("ZusillaNierozpoznanePliki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<int>("ZusillaPlikId")
                        .HasColumnType("integer");

                    b.Property<int>("ZusillaOdpowiedzId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"ZusillaOdpowiedzId\"')");

                    b.Property<DateTime?>("KiedyWyslane")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("KiedyZatwierdzono")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("KiedyZostalPrzeczytany")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<Guid>("KlientsGuid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<int>("KodPowodu")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("KomunikatBłędy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("LPRespond")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(16)");

                    b.Property<string>("LSRespond")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(16)");

                    b.Property<int?>("LoginBłędów")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("NazwaPDF")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<string>("NrSprawyWZUS")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<string>("Sygnatura")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<int>("WynikWysylki")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("ZglaszajacyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("ZnakSprawyWZUS")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("ZusillaTyp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(16)");

                    b.HasKey("ZusillaPlikId", "ZusillaOdpowiedzId");

                    b.HasIndex("KlientsGuid");

                    b.HasIndex("ZglaszajacyId");

                    b.ToTable("ZusillaOdpowiedzi");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.Property<int>("ZglaszajacyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"ZusillaOdpowiedzOsobyZglaszajacej\"')");

                    b.Property<int>("Aktywny")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Nazwisko")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(64)");

                    b.Property<int>("NrStrony")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Stanowisko")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(64)");

                    b.Property<int>("Wydzial")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("ZglaszajacyId");

                    b.ToTable("ZusillaOdpowiedziOsobyZglaszajace");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.Property<int>("ZusillaPlikNieBedacyOdpowiedziaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"ZusillaPlikNieBedacyOdpowiedziaId\"')");

                    b.Property<DateTime>("KiedyPobrany")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("NazwaPliku")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(128)");

                    b.Property<byte[]>("PHeadersMimeContent")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bytea");

                    b.Property<byte[]>("PMultipartMimeContent")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bytea");

                    b.Property<string>("Typ")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("varchar(16)");

                    b.HasKey("ZusillaPlikNieBedacyOdpowiedziaId");

                    b.ToTable("ZusillaPliki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    b.Property<int>("PlikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValueSql("nextval('\"ZusillaPlikiId\"')");

                    b.HasKey("PlikId");

                    b.ToTable("ZusillaPliki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<int>("NrRejestruRachunkowego")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<double>("Dł_Kapitał")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double precision");

                    b.Property<double>("Dł_Odsetki_na_dzień_zajęcia")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double precision");

                    b.Property<double?>("L_ZaległościZscedowane")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double precision");

                    b.Property<int>("Raports_UniqueKey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("NrRejestruRachunkowego");

                    b.HasIndex("Raports_UniqueKey");

                    b.ToTable("ZusillaRachunki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                    b.Property<int>("DluznikId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("GrupaPodmiotu")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("NrRejestruRachunkowego")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<double?>("Dł_Kapitał")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double precision");

                    b.Property<double?>("Dł_Odsetki")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double precision");

                    b.Property<double?>("Dł_Odsetki_na_dzień_zajęcia")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("double precision");

                    b.Property<DateTime?>("ElektronicznyTytułUpominawczyZnany")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("DluznikId", "NrRejestruRachunkowego");

                    b.HasIndex("NrRejestruRachunkowego", "DluznikId");

                    b.ToTable("ZusillaRachunkiDluznicy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.CommonData.AverageSalary", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany()
                        .HasForeignKey("DataTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany()
                        .HasForeignKey("ExtTableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DataType");

                    b.Navigation("ExtTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Navigation("ValuesUpdates");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany()
                        .HasForeignKey("ColumnId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "Event")
                        .WithMany("ValuesUpdates")
                        .HasForeignKey("EventId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Column");

                    b.Navigation("Event");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", "OgnivoNotification")
                        .WithMany()
                        .HasForeignKey("OgnivoNotificationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("OgnivoNotification");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany()
                        .HasForeignKey("OgnivoRachunekBakowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("OgnivoRachunekBankowy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany()
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("OgnivoWyslanePismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "OgnivoResponse")
                        .WithMany()
                        .HasForeignKey("OgnivoResponseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany()
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("OgnivoResponse");

                    b.Navigation("OgnivoWyslanePismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", "OgnivoZajetyRachunek")
                        .WithMany()
                        .HasForeignKey("OgnivoRachunekId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("OgnivoZajetyRachunek");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.Token", "Token")
                        .WithMany()
                        .HasForeignKey("TokenGuid")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Token");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "PrzesylkaPismo")
                        .WithMany()
                        .HasForeignKey("PrzesylkaPismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PrzesylkaPismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPlik")
                        .WithMany()
                        .HasForeignKey("ZusillaPlikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", "Zglaszajacy")
                        .WithMany()
                        .HasForeignKey("ZglaszajacyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Zglaszajacy");

                    b.Navigation("ZusillaPlik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPlik")
                        .WithMany()
                        .HasForeignKey("Raports_UniqueKey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ZusillaPlik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "ZusillaRachunek")
                        .WithMany()
                        .HasForeignKey("NrRejestruRachunkowego")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ZusillaRachunek");
                });
#pragma warning restore 612, 618
        }
    }
}
