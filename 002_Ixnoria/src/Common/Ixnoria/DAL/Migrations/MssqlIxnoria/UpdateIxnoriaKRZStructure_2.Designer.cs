#pragma warning disable 0436
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable 219, 612
#nullable disable
#pragma warning disable CS8618

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaKRZStructure_2 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", (object)"7.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", (object)SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("BackendVersion")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("ClientVersion")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<long>("DiagnosticCaseNumber")
                        .HasColumnType("bigint");

                    b.Property<string>("Group")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("LogLevel")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("ModelData")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("OperatingSystem")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Subgroup")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<int?>("UserId")
                        .HasColumnType("int");

                    b.HasKey("Uid");

                    b.ToTable("DiagnosticData");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Adnotacja")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<DateTime?>("DataWprowadzenia")
                        .HasColumnType("datetime2");

                    b.Property<int?>("IdUzytkownika")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Adnotacje");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Klauzula")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("KodKlauzuli")
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("KodyKlauzul");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdSprawy")
                        .HasColumnType("int");

                    b.Property<int?>("IdUzytkownika")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("SprawyBlokowane");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Dzialalnosc")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("EPU_Tytul")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<DateTime?>("DataProtokoluAblegowania")
                        .HasColumnType("datetime2");

                    b.Property<double?>("HipotekaSumaGwarancyjna")
                        .HasColumnType("float");

                    b.Property<int?>("IdDluznika")
                        .HasColumnType("int");

                    b.Property<string>("ImieNazwaBankuWierzyciela")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("KategoriaWierzyciela")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("NazwaWierzyciela")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<double?>("Nominal")
                        .HasColumnType("float");

                    b.Property<double?>("OdsetkiZaOkresOdMcDoMc")
                        .HasColumnType("float");

                    b.Property<double?>("OdsetkiZaOkresOdMcDoMcZryczaltowane")
                        .HasColumnType("float");

                    b.Property<string>("PiecNajstarszychWierzytelnosci")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("RodzajSkladnikaMajatku")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<double?>("SumaZaleglosci")
                        .HasColumnType("float");

                    b.Property<string>("TrescBelki")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("TrescDoKlauzuli")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<int?>("Waluta")
                        .HasColumnType("int");

                    b.Property<DateTime?>("WaznoscWpisuHipoteki")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WaznoscWpisuZastawu")
                        .HasColumnType("datetime2");

                    b.Property<int?>("WierzycielOsobaFizyczna")
                        .HasColumnType("int");

                    b.Property<string>("WierzycielOsobaPrawna")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<bool?>("ZawartoscZbiorowa")
                        .HasColumnType("bit");

                    b.Property<int?>("ZrodloOdData")
                        .HasColumnType("int");

                    b.Property<double?>("ZrodloOdKoszty")
                        .HasColumnType("float");

                    b.Property<string>("ZrodloOdParagraf")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("ZrodloOdTrescAlboLinkDoPliku")
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("Wierzyciele");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid?>("SourceDbUid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Uid");

                    b.HasIndex("SourceDbUid");

                    b.ToTable("DataType");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("DataTypeUid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("DbVersionId")
                        .HasColumnType("int");

                    b.Property<bool>("IsPrimaryKey")
                        .HasColumnType("bit");

                    b.Property<bool>("IsSecret")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.HasIndex("DataTypeUid");

                    b.HasIndex("DbVersionId");

                    b.ToTable("ExtColumn");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("Version")
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.ToTable("ExtDbVersion");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("DbVersionId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.HasIndex("DbVersionId");

                    b.ToTable("ExtTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("DatabasePrimaryKey1")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("DatabasePrimaryKey2")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid?>("ExtTableUid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Uid");

                    b.HasIndex("ExtTableUid");

                    b.ToTable("RecordInsert");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("DatabasePrimaryKey1")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("DatabasePrimaryKey2")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid?>("ExtTableUid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Uid");

                    b.HasIndex("ExtTableUid");

                    b.ToTable("RecordUpdate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("DatabaseValue")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid?>("ExtColumnUid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("RecordUpdateUid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Uid");

                    b.HasIndex("ExtColumnUid");

                    b.HasIndex("RecordUpdateUid");

                    b.ToTable("ValueUpdate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.Property<long>("IdApi")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("AnnouncementDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("AnnouncementText")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid>("DebtorId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("IdApi");

                    b.ToTable("Announcement");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("AnnouncementId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("AnnouncementCategory");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.Property<long>("Id")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("SubcategoryDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("SubcategoryName")
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("AnnouncementSubcategory");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("Apikey")
                        .HasColumnType("int");

                    b.Property<string>("ConnectionId")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<DateTime>("DateOfAdd")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DebtorDateBirth")
                        .HasColumnType("datetime2");

                    b.Property<string>("DebtorFirstname")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("DebtorLastname")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("DebtorName")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("Numberkrs")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("Pesel")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("Regon")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<DateTime?>("StarredDate")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("StatusId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.ToTable("Debtor");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("DateOfLastCheck")
                        .HasColumnType("datetime2");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("DebtorLastCheckStatus");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("DebtorStatus");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Decision")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("DecisionType");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("AnnouncementId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("AssetsAmount")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CallDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("CheckingAccountDate")
                        .HasColumnType("datetime2");

                    b.Property<int?>("CheckingAccountsAmount")
                        .HasColumnType("int");

                    b.Property<int?>("CreditorsAmount")
                        .HasColumnType("int");

                    b.Property<Guid>("DebtorId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<double?>("IncomeAmount")
                        .HasColumnType("float");

                    b.Property<bool?>("IsAssets")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsAssetsDeclaration")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsDebtCancellation")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsDebtInfo")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsEmployment")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsExecution")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsLater")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsPossibilityForRepayment")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsPreviousDebtRelief")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsPreviousDebtReliefReceived")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsPropertyAgreement")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsRemarks")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsRequestForRelief")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsSelfEmployment")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsSociety")
                        .HasColumnType("bit");

                    b.Property<int?>("MemberOtherSocietyAmount")
                        .HasColumnType("int");

                    b.Property<Guid?>("PlaceOfResidenceId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<double?>("SalaryAmount")
                        .HasColumnType("float");

                    b.Property<double?>("SumOfDebtsAmount")
                        .HasColumnType("float");

                    b.Property<double?>("SumOfMonthlyInstallments")
                        .HasColumnType("float");

                    b.Property<string>("TextFromCall")
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("Report");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long>("CurrentConfigurationStateUid")
                        .HasColumnType("bigint");

                    b.Property<long>("CurrentEncryptionKeyUid")
                        .HasColumnType("bigint");

                    b.Property<long>("CurrentIconUid")
                        .HasColumnType("bigint");

                    b.Property<long>("CurrentStandardMessageUid")
                        .HasColumnType("bigint");

                    b.Property<long>("CurrentStandardProcessProgramflowUid")
                        .HasColumnType("bigint");

                    b.Property<long>("CurrentTokenUid")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationState");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("EncryptionKey");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("IconContent")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<int>("IconMessageType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Icon");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("DestinationApp")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("DestinationLocation")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("DestinationVersion")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<long?>("IconId")
                        .HasColumnType("bigint");

                    b.Property<string>("Message")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<long?>("Pid")
                        .HasColumnType("bigint");

                    b.Property<string>("StandardMessage")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("StandardProgramflow")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("Process");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<long>("IdCompany")
                        .HasColumnType("bigint");

                    b.Property<string>("IdEncryptionType")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<long>("IdEncryptionValue")
                        .HasColumnType("bigint");

                    b.Property<long>("IdUser")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("Token");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Data")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<int>("NotificationType")
                        .HasColumnType("int");

                    b.Property<Guid>("OgnivoResponseUid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("TransactionId")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.HasIndex("OgnivoResponseUid");

                    b.ToTable("OgnivoNotification");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("OgnivoResponseUid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Rachunek")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Typ")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.HasIndex("OgnivoResponseUid");

                    b.ToTable("OgnivoRachunekBankowy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("OgnivoResponseUid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Rachunek")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("RachunekMaska")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.HasIndex("OgnivoResponseUid");

                    b.ToTable("OgnivoRachunekBankowyDluznika");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DateOfLastUpdate")
                        .HasColumnType("datetime2");

                    b.Property<long?>("IdSmartSms")
                        .HasColumnType("bigint");

                    b.Property<bool>("IsConnectedToZusilla")
                        .HasColumnType("bit");

                    b.Property<int>("LastCheckingStatus")
                        .HasColumnType("int");

                    b.Property<string>("LastCheckingStatusDescription")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Raw")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.ToTable("OgnivoResponse");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<int>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DateOfLastUpdate")
                        .HasColumnType("datetime2");

                    b.Property<long?>("IdSmartSms")
                        .HasColumnType("bigint");

                    b.Property<bool>("IsConnectedToZusilla")
                        .HasColumnType("bit");

                    b.HasKey("Uid");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<int>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("AdnotacjaDodana")
                        .HasColumnType("bit");

                    b.Property<int?>("Czestotliwosc")
                        .HasColumnType("int");

                    b.Property<DateTime>("DataOgnivo")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DataSmartSms")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DataUsuniecia")
                        .HasColumnType("datetime2");

                    b.Property<int?>("EPU_ID")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int?>("Format")
                        .HasColumnType("int");

                    b.Property<string>("ImieNazwisko")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int?>("IncydentCalkowity")
                        .HasColumnType("int");

                    b.Property<int?>("IncydentCzesciowy")
                        .HasColumnType("int");

                    b.Property<int?>("IncydentSchemat")
                        .HasColumnType("int");

                    b.Property<int?>("Komornik_ID")
                        .HasColumnType("int");

                    b.Property<int?>("LiczbaSzablonowZnakow")
                        .HasColumnType("int");

                    b.Property<bool>("Nadane")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("OgnivoDataPrzetworzonegoDokumentu")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("OgnivoDataWygenerowaniaDokumentu")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("OgnivoDataZatwierdzonegoDokumentu")
                        .HasColumnType("datetime2");

                    b.Property<string>("OgnivoDokumentSchemat")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<decimal?>("OgnivoDokumentSchematWersja")
                        .HasColumnType("decimal(18,2)");

                    b.Property<string>("OgnivoIdDokumentuPodrzednego")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("OgnivoIdDokumentuPodrzednegoRef")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("OgnivoIdDokumentuSrodowiskowego")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("OgnivoIdDokumentuWysylkowego")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Operator")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Operator_ID")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool>("PracaPism")
                        .HasColumnType("bit");

                    b.Property<bool>("PrzetworzonoOgnivo")
                        .HasColumnType("bit");

                    b.Property<bool>("PrzetworzonoSmartSms")
                        .HasColumnType("bit");

                    b.Property<int>("Rodzaj")
                        .HasColumnType("int");

                    b.Property<int>("SciezkaOgolna")
                        .HasColumnType("int");

                    b.Property<int?>("SciezkaSrodowiskowa")
                        .HasColumnType("int");

                    b.Property<string>("StatusWewnetrzny")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int>("TrybMonit")
                        .HasColumnType("int");

                    b.Property<string>("Uwagi")
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    b.Property<bool>("UzywaOgniwo")
                        .HasColumnType("bit");

                    b.Property<bool>("W5Z")
                        .HasColumnType("bit");

                    b.Property<string>("WydrukMiejsce")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool>("WydrukNadanieMiejsceDaneZbiorcze")
                        .HasColumnType("bit");

                    b.Property<bool>("ZaplanowanoNadanie")
                        .HasColumnType("bit");

                    b.HasKey("Uid");

                    b.ToTable("OgnivoWyslanePismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<int>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<decimal?>("KwotaGrzywna")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("KwotaGrzywnaWPrzypadkuNieSkladaniaObciazen")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("KwotaKoszty")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("KwotaNominal")
                        .HasColumnType("decimal(18,2)");

                    b.Property<Guid>("OgnivoWyslanePismoTrescUid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("PELDluznikaId")
                        .HasColumnType("int");

                    b.Property<int>("PrzegladanyIndex")
                        .HasColumnType("int");

                    b.Property<bool>("ReprezentowanyWPostepowaniu")
                        .HasColumnType("bit");

                    b.Property<long>("SmartSms_UczestnikId")
                        .HasColumnType("bigint");

                    b.HasKey("Uid");

                    b.HasIndex("OgnivoWyslanePismoTrescUid");

                    b.ToTable("OgnivoWyslanePismoDluznik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal?>("KwotaGrzywna")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("KwotaGrzywnaWPrzypadkuNieSkladaniaObciazen")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("KwotaKoszty")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("KwotaNominal")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int?>("SzablonZnakowSrodowiskowy")
                        .HasColumnType("int");

                    b.HasKey("Uid");

                    b.ToTable("OgnivoWyslanePismoTresc");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal?>("KwotaGrzywna")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("KwotaGrzywnaWPrzypadkuNieSkladaniaObciazen")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("KwotaKoszty")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("KwotaNominal")
                        .HasColumnType("decimal(18,2)");

                    b.Property<byte?>("OdbiorcaId")
                        .HasColumnType("tinyint");

                    b.Property<Guid>("OgnivoWyslanePismoDluznikUid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("PelRachunekId")
                        .HasColumnType("int");

                    b.HasKey("Uid");

                    b.HasIndex("OgnivoWyslanePismoDluznikUid");

                    b.ToTable("OgnivoZajetyRachunek");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Adresat")
                        .IsRequired()
                        .HasColumnType("nvarchar(500)");

                    b.Property<int>("AdresatId")
                        .HasColumnType("int");

                    b.Property<string>("Comments")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<DateTime?>("DataNadania")
                        .HasColumnType("datetime2");

                    b.Property<int?>("EPU_Id")
                        .HasColumnType("int");

                    b.Property<string>("IdPocztaPolska")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("IdPocztaPolskaZawartoscPaczki")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)");

                    b.Property<int?>("Krzihd")
                        .HasColumnType("int");

                    b.Property<string>("KryptonimSprawy")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)");

                    b.Property<int>("PismoId")
                        .HasColumnType("int");

                    b.Property<bool>("Realizacja")
                        .HasColumnType("bit");

                    b.Property<Guid?>("RodzajZdarzeniaId")
                        .IsRequired()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("StatusSzczegolowy")
                        .IsRequired()
                        .HasColumnType("nvarchar(255)");

                    b.Property<int?>("TypDanychAdresowych")
                        .HasColumnType("int");

                    b.Property<int>("UrzadPocztowyId")
                        .HasColumnType("int");

                    b.Property<Guid?>("ZdarzenieIdNadania")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Uid");

                    b.ToTable("Przesylka");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("EPU_Id")
                        .HasColumnType("int");

                    b.Property<string>("IdPocztaPolskaPismo")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)");

                    b.Property<int>("IdSmartSms")
                        .HasColumnType("int");

                    b.Property<string>("PismoId")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)");

                    b.Property<Guid>("PrzesylkaId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Typ")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Uid");

                    b.HasIndex("PrzesylkaId");

                    b.ToTable("PrzesylkaPismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("EPU_Id")
                        .HasColumnType("int");

                    b.Property<bool>("IsProcessed")
                        .HasColumnType("bit");

                    b.Property<string>("KlasaPrzesylki")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)");

                    b.Property<DateTime>("Operacja")
                        .HasColumnType("datetime2");

                    b.Property<string>("RwdCzyD")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("StatusPrzetwarzania")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Wpis")
                        .HasColumnType("nvarchar(300)");

                    b.Property<string>("ZdarzenieKod")
                        .HasColumnType("nvarchar(10)");

                    b.Property<Guid?>("ZdarzenieOdwolanieDoUid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Uid");

                    b.HasIndex("ZdarzenieOdwolanieDoUid")
                        .IsUnique();

                    b.ToTable("PrzesylkaZdarzenia");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("KodZdarzenia")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Znaczenie")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.ToTable("RodzajeZdarzenPrzesylki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("IdFrontendCustomData")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("LatestAapsVersion")
                        .HasColumnType("int");

                    b.Property<Guid?>("LocalSqlServerCredentialsId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("ModificationDateUtc")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("RemoteMySqlServerCredentialsId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("RemoteSqlServerCredentialsId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("TransfromApiKey")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid?>("VeeamAccountSshCredentialsId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("VeeamAccountWindowsCredentialsId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("VirtualMachineRootSshCredentialsId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("WireGuardServerCredentialsId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.ToTable("Configuration");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("Json")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Id");

                    b.ToTable("CustomData");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Id");

                    b.ToTable("ThirdPartyIdentifier");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("StatusDostarczenia")
                        .HasColumnType("int");

                    b.Property<string>("TrescSMS")
                        .IsRequired()
                        .HasMaxLength(240)
                        .IsUnicode(false)
                        .HasColumnType("nvarchar(240)");

                    b.Property<DateTime>("WyslaneDnia")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.ToTable("HistoriaWiadomosci");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("HistoriaWiadomosciId")
                        .HasColumnType("int");

                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(40)
                        .IsUnicode(false)
                        .HasColumnType("nvarchar(40)");

                    b.Property<int?>("PelDluznikId")
                        .HasColumnType("int");

                    b.Property<int?>("StatusWeryfikacji")
                        .HasColumnType("int");

                    b.Property<int?>("TypDanychKontaktowych")
                        .HasColumnType("int");

                    b.Property<int?>("TypNumeruTelefonu")
                        .HasColumnType("int");

                    b.Property<int?>("UczestnikId")
                        .HasColumnType("int");

                    b.Property<int?>("ZrodloWeryfikacji")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("NumerTelefonu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("DataObslugi")
                        .HasColumnType("datetime2");

                    b.Property<bool>("ObslugaOfflineA")
                        .HasColumnType("bit");

                    b.Property<bool>("ObslugaOfflineZ")
                        .HasColumnType("bit");

                    b.Property<bool>("ObslugaOnline")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.ToTable("ObsluzonyDzien");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("DataKoncowa")
                        .HasColumnType("datetime2");

                    b.Property<int?>("OkresPozaMonitorowaniemId")
                        .HasColumnType("int");

                    b.Property<int?>("SprawaId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("OkresMonitorowania");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("DataKoncowa")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DataPoczatkowa")
                        .HasColumnType("datetime2");

                    b.Property<int?>("OkresMonitorowaniaId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("OkresPozaMonitorowaniem");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("Dzien")
                        .HasColumnType("int");

                    b.Property<int?>("Miesiac")
                        .HasColumnType("int");

                    b.Property<decimal?>("WysokoscRaty")
                        .HasColumnType("decimal(8,2)");

                    b.Property<int?>("Wyznacznik")
                        .HasColumnType("int");

                    b.Property<int?>("Zaokraglenie")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Rata");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("IdSzablonuSms")
                        .HasColumnType("int");

                    b.Property<string>("Identyfikator")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<DateTime>("OstatniaZmiana")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("PierwszeWejscie")
                        .HasColumnType("datetime2");

                    b.Property<int>("RodzajSms")
                        .HasColumnType("int");

                    b.Property<int?>("SprawaKluczSzablonu")
                        .HasColumnType("int");

                    b.Property<int?>("SzablonZnakow")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("SprawaId")
                        .HasColumnType("int");

                    b.Property<string>("UczestnikId")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("Id");

                    b.ToTable("Uczestnik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("OdpowiedzZusilla")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("OdpowiedzZusillaEnc")
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.ToTable("ZusillaNierozpoznanyPlik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("Data")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DataPrzetworzenia")
                        .HasColumnType("datetime2");

                    b.Property<string>("HandleredByUser")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<bool>("Powiadomiony")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("PowiadomionyDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("StatusZusilla")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid?>("ZusillaRachunekUid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Uid");

                    b.HasIndex("ZusillaRachunekUid");

                    b.ToTable("ZusillaOdpowiedz");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Regon")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Wywodnik")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid?>("ZusillaOdpowiedzUid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Uid");

                    b.HasIndex("ZusillaOdpowiedzUid");

                    b.ToTable("ZusillaOdpowiedzOsobaZglaszajaca");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DataPrzetworzenia")
                        .HasColumnType("datetime2");

                    b.Property<string>("HandleredByUser")
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Komunikat")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("NazwaPliku")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("StatusZusilla")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.ToTable("ZusillaPlikNiebedacyOdpowiedzia");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DataUtworzenia")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsMozliwyDoPobrania")
                        .HasColumnType("bit");

                    b.Property<bool>("IsPobrany")
                        .HasColumnType("bit");

                    b.Property<DateTime>("LastRefreshDate")
                        .HasColumnType("datetime2");

                    b.Property<decimal>("Rozmiar")
                        .HasColumnType("decimal(18,2)");

                    b.Property<string>("Typ")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("WyslijKom")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("WyslijKom2")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("WyslijKom3")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("WyslijLog")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("WyslijWyn")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("WyslijZon")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("ZusillaFileId")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("ZusillaPackageFilesNumber")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("ZusillaPackageId")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.ToTable("ZusillaPliki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("IdPelRachunek")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("Nrb")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid>("ZusillaPlikiUid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("ZyrInstId")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.HasKey("Uid");

                    b.HasIndex("ZusillaPlikiUid");

                    b.ToTable("ZusillaRachunek");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                    b.Property<Guid>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<byte>("IdPlec")
                        .HasColumnType("tinyint");

                    b.Property<string>("IdPlecZusilla")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("IdPostepowanie")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("IdSkladnikMajatku")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<string>("IdZajecieZaj")
                        .IsRequired()
                        .HasColumnType("nvarchar(MAX)");

                    b.Property<Guid>("ZusillaRachunekUid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Uid");

                    b.HasIndex("ZusillaRachunekUid");

                    b.ToTable("ZusillaRachunekDluznik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", BuildExtColumnRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdateRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdateRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", BuildAnnouncementRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", BuildAnnouncementSubcategoryRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzeniaRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlikRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedzRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajacaRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedziaRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunekRelationships);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", BuildZusillaRachunekDluznikRelationships);
#pragma warning restore 612, 618
        }
    }
}
