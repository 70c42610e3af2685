using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 1591

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230803115659_UpdateIxnoriaSmartSMSStructure_5")]
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation(@"ProductVersion", @"7.0.4")
                .HasAnnotation(@"Relational:MaxIdentifierLength", 128)
                .HasAnnotation(@"SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"ActionParameter")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"ArgumentParameter")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"ComputerName")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType(@"nvarchar(100)");

                b.Property<DateTime>(@"Date")
                    .HasColumnType(@"datetime2");

                b.Property<int>(@"SmartSMSConfigurationId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Type")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType(@"nvarchar(100)");

                b.HasKey(@"Id");

                b.ToTable(@"DiagnosticData");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"IdSprawy")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Operator")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime?>(@"Utworzono")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"Zawartosc")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"Adnotacje");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"KodKlauzuli")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"ModelSprawy")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"NazwaKlauzuli")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"KlauzulyPrzejsciowe");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime?>(@"DataUtworzenia")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"NazwaKlucza")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"SekwencjaStron")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"SprawyBlokowane");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Adres1")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Adres2")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Adres3")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Adres4")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Imie")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Kapital")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Nazwisko")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"NazwiskoNazwa")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"NrKonta")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Odsetki")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Opaty")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"PozostaleKoszty")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Zabezpieczenie")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"Wierzyciele");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.DataType", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Name")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"ExtDataTypes");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"DataTypeId")
                    .HasColumnType(@"int");

                b.Property<int>(@"ExtTableId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Name")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Negative")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Positive")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"DataTypeId");

                b.HasIndex(new[] { @"ExtTableId" }, @"IX_ExtColumns_ExtTableId")
                    .IsUnique(false);

                b.ToTable(@"ExtColumns");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime>(@"Time")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"Version")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"ExtDbVersions");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.ExtTable", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Name")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Negative")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Positive")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"ExtTables");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"ExtTableId")
                    .HasColumnType(@"int");

                b.Property<DateTime>(@"Time")
                    .HasColumnType(@"datetime2");

                b.HasKey(@"Id");

                b.HasIndex(@"ExtTableId");

                b.ToTable(@"RecordInserts");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"ExtTableId")
                    .HasColumnType(@"int");

                b.Property<DateTime>(@"Time")
                    .HasColumnType(@"datetime2");

                b.HasKey(@"Id");

                b.HasIndex(@"ExtTableId");

                b.ToTable(@"RecordUpdates");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"ExtColumnId")
                    .HasColumnType(@"int");

                b.Property<int>(@"RecordUpdateId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Value")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"ExtColumnId");

                b.HasIndex(@"RecordUpdateId");

                b.ToTable(@"ValueUpdates");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"AnnouncementSubcategoryId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"IxnoriaCaseThirdPartyIdentifierId")
                    .HasColumnType(@"int");

                b.Property<DateTime?>(@"Created")
                    .IsRequired()
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"Creator")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"DebtorId")
                    .HasColumnType(@"int");

                b.Property<string>(@"DebtorName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime?>(@"DeclarationDate")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"EpuReportData")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"EpuReportFileName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"EpuSignedReportFileName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"ExecutionTitle")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Operator")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"ReportId")
                    .HasColumnType(@"int");

                b.Property<string>(@"ReportNumber")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"AnnouncementSubcategoryId");

                b.HasIndex(@"IxnoriaCaseThirdPartyIdentifierId");

                b.HasIndex(@"ReportId");

                b.ToTable(@"Announcements");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Description")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Name")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"AnnouncementCategories");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"AnnouncementCategoryId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Description")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Name")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"AnnouncementCategoryId");

                b.ToTable(@"AnnouncementSubcategories");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime?>(@"CreateDate")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"Creator")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"DebtorIdZewnetrzny")
                    .HasColumnType(@"int");

                b.Property<string>(@"DebtorName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"DebtorStatusId")
                    .HasColumnType(@"int");

                b.Property<DateTime?>(@"ModificationDate")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"Modificator")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"DebtorIdZewnetrzny");

                b.HasIndex(@"DebtorStatusId");

                b.ToTable(@"Debtors");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<bool>(@"BankAccountStatus")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"CompanyEntityStatus")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"CreditworthinessStatus")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"JudicialReportStatus")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"RestructuringOpinionIncomesStatus")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"RestructuringOpinionPersonalDataStatus")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"SeizureAddressesCheck")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"SeizureEmploymentCheck")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"SeizurePersonalDataCheck")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"SeizurePortalsCheck")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"SeizureVehiclesCheck")
                    .HasColumnType(@"bit");

                b.HasKey(@"Id");

                b.ToTable(@"DebtorLastCheckStatus");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Description")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Name")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"DebtorStatuses");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Description")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"DecisionTypes");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.Report", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"AnnouncementId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"AnnouncementSubcategoryId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Answer")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime?>(@"AnswerDate")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"AnswerOperator")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"IxnoriaCaseThirdPartyIdentifierId")
                    .HasColumnType(@"int");

                b.Property<DateTime?>(@"Created")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"Creator")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Data")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"DebtorId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"DecisionTypeId")
                    .HasColumnType(@"int");

                b.Property<string>(@"FileName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime?>(@"SendDate")
                    .HasColumnType(@"datetime2");

                b.Property<DateTime?>(@"Sent")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"Status")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"SygnatureSuccess")
                    .HasColumnType(@"int");

                b.Property<int>(@"Version")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasColumnName(@"RowVersion");

                b.HasKey(@"Id");

                b.HasIndex(@"AnnouncementSubcategoryId");

                b.HasIndex(@"IxnoriaCaseThirdPartyIdentifierId");

                b.HasIndex(@"DecisionTypeId");

                b.ToTable(@"Reports");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
            {
                b.Property<string>(@"Machine_Name")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"_hash")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"_state")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Machine_Name");

                b.ToTable(@"State");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
            {
                b.Property<string>(@"_ApplicationName")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"Key")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"_ApplicationName");

                b.ToTable(@"EncriptionKey");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
            {
                b.Property<string>(@"Machine_Name")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<decimal>(@"Machine_Height")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<decimal>(@"Machine_Width")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<double>(@"Machine_X")
                    .HasColumnType(@"float");

                b.Property<double>(@"Machine_Y")
                    .HasColumnType(@"float");

                b.Property<decimal>(@"Monitor_1_Height")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<decimal>(@"Monitor_1_Width")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<double>(@"Monitor_1_X")
                    .HasColumnType(@"float");

                b.Property<double>(@"Monitor_1_Y")
                    .HasColumnType(@"float");

                b.Property<decimal>(@"Monitor_2_Height")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<decimal>(@"Monitor_2_Width")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<double>(@"Monitor_2_X")
                    .HasColumnType(@"float");

                b.Property<double>(@"Monitor_2_Y")
                    .HasColumnType(@"float");

                b.HasKey(@"Machine_Name");

                b.ToTable(@"Icons");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Launcher.Process", b =>
            {
                b.Property<string>(@"ProcessName")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"ProcessData")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"ProcessName");

                b.ToTable(@"Processes");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Launcher.Token", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"_ApplicationName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime>(@"_Expiry_date")
                    .HasColumnType(@"datetime2");

                b.Property<int?>(@"_User_id")
                    .HasColumnType(@"int");

                b.Property<string>(@"_User_name")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"_User_type")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"_Value")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"Tokens");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
                b.Property<string>(@"Id")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"AutoryzacjaJwt")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Uuid")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"OgnivoNotifications");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
            {
                b.Property<string>(@"Id")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"Iban")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"NsbNumer")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"RachunekTyp")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"OgnivoRachunkiBankowe");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
                b.Property<string>(@"Id")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<decimal>(@"DostepneSrodki")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<decimal>(@"SaldoKsiegowe")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<decimal>(@"SaldoWalutowe")
                    .HasColumnType(@"decimal(18,2)");

                b.HasKey(@"Id");

                b.ToTable(@"OgnivoRachunkiBankoweDluznikow");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
                b.Property<string>(@"id")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"Sign")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"SmartId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"sygnaturaSprawaId")
                    .HasColumnType(@"int");

                b.HasKey(@"id");

                b.ToTable(@"OgnivoResponses");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime>(@"LastChecked")
                    .HasColumnType(@"datetime2");

                b.Property<int>(@"SmartId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"SprawaId")
                    .HasColumnType(@"int");

                b.Property<string>(@"sortKey")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"status_code")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"sortKey");

                b.ToTable(@"OgnivoSprawdzoneOdpowiedzi");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime?>(@"Data_Utworzenia")
                    .HasColumnType(@"datetime2");

                b.Property<bool?>(@"Email_Outbound")
                    .HasColumnType(@"bit");

                b.Property<string>(@"NazwaKlucza")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"PrzesylkaIdExtern")
                    .HasColumnType(@"int");

                b.Property<int?>(@"Prze_Przesylki_ID")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.ToTable(@"OgnivoWyslanePisma");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<bool?>(@"Blad_Danych_Bank")
                    .HasColumnType(@"bit");

                b.Property<string>(@"Brak_Danych_Bank")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"DluznikIdDuo")
                    .HasColumnType(@"int");

                b.Property<int?>(@"Dluznik_ID")
                    .HasColumnType(@"int");

                b.Property<string>(@"Odrzucenie_Wszystkie_Bank")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"OgnivoWyslanePismo_BankyNazwaKlucza")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"Status_Bank")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<decimal?>(@"Suma_Kwot_Zajecia")
                    .HasColumnType(@"decimal(18,2)");

                b.HasKey(@"Id");

                b.HasIndex(@"OgnivoWyslanePismo_BankyNazwaKlucza");

                b.ToTable(@"OgnivoWyslanePismaDluznicy");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<decimal?>(@"Kwota_Zadluzenia")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<int?>(@"Sprawa_ID")
                    .HasColumnType(@"int");

                b.Property<int?>(@"Tresc_Dokumenty_ID")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.ToTable(@"OgnivoWyslanePismaTrescy");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<decimal?>(@"Aktualna_Suma_Zajetych_Srodkow")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<int?>(@"Bank_ID")
                    .HasColumnType(@"int");

                b.Property<int?>(@"Dluznik_ID")
                    .HasColumnType(@"int");

                b.Property<int?>(@"Komornik_ID")
                    .HasColumnType(@"int");

                b.Property<bool?>(@"Postepowanie_Umorzone")
                    .HasColumnType(@"bit");

                b.Property<int?>(@"Rachunek_ID")
                    .HasColumnType(@"int");

                b.Property<bool?>(@"Wyslano_Blokady")
                    .HasColumnType(@"bit");

                b.Property<int?>(@"Zajecie_ID")
                    .HasColumnType(@"int");

                b.Property<int?>(@"Zajecie_Rachunek_ID")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.ToTable(@"OgnivoZajeteRachunki");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Batch")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime?>(@"CreateDate")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"CreateUserName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<decimal?>(@"CustomerId")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<DateTime>(@"EpuSendDateTime")
                    .HasColumnType(@"datetime2");

                b.Property<string>(@"Hz")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"OfficeId")
                    .HasColumnType(@"int");

                b.Property<string>(@"OfficeName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"PackageState")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"PackageStateId")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"PackageStateName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Riper")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<decimal>(@"SendDateTimeXml")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<string>(@"StateTerminal")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"StateUp")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"SubbatchName")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"SubjectId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Ua")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Uja")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Ury")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<decimal?>(@"Weight")
                    .HasColumnType(@"decimal(7,5)");

                b.HasKey(@"Id");

                b.ToTable(@"Przesylki");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int?>(@"ExtrenRachunkiBankowePismaDluznikowId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"ExtrenWyslanePismaId")
                    .HasColumnType(@"int");

                b.Property<string>(@"OdczytanyRiper")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"status_paczki_id_extern")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"ExtrenRachunkiBankowePismaDluznikowId");

                b.HasIndex(@"ExtrenWyslanePismaId");

                b.ToTable(@"PrzesylkiPisma");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<decimal?>(@"ExtrenEpuId")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<int?>(@"ExtrenPrzesylkiId")
                    .HasColumnType(@"int");

                b.Property<decimal?>(@"ExtrenZdarzeniaId")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<string>(@"OdczytanyRiper")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"RodzajeZdarzenId")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.HasIndex(@"ExtrenPrzesylkiId");

                b.HasIndex(@"RodzajeZdarzenId");

                b.ToTable(@"PrzesylkiZdarzenia");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"ExtrenZdarzenieId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Nazwa")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"RodzajeZdarzenPrzesylki");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<bool?>(@"DryRun")
                    .HasColumnType(@"bit");

                b.Property<int>(@"MonitorInterval")
                    .HasColumnType(@"int");

                b.Property<int>(@"MonitorWindowHeight")
                    .HasColumnType(@"int");

                b.Property<int>(@"MonitorWindowWidth")
                    .HasColumnType(@"int");

                b.Property<string>(@"ProcessVersionAgent")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"ProcessVersionIxnoria")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"ProcessVersionDiagnostic")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"ProcessVersionLauncher")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<bool>(@"ProcessVersionLauncherMandatory")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"ProcessVersionSmartSMSMandatory")
                    .HasColumnType(@"bit");

                b.Property<string>(@"ProcessVersionSmartSMSMessages")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<bool>(@"ProcessVersionUpdate")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"SmartSMSConfigMandatory")
                    .HasColumnType(@"bit");

                b.Property<string>(@"SmartSMSMessages")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<bool>(@"SmartSMSRestart")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"SmartSMSRestartMandatory")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"SmartSMSUpdate")
                    .HasColumnType(@"bit");

                b.Property<string>(@"SqlIgnorePattern")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"SqlInsertPattern")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"SqlMessageVirtualTable")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"SqlMessageVirtualTableFilter")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"SqlSize")
                    .HasColumnType(@"int");

                b.Property<string>(@"SqlUpdatePattern")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"StatusFileSaveIntervalDays")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.ToTable(@"Configurations");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Shared.CustomData", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Group")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"Key")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(450)");

                b.Property<string>(@"JsonValue")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"Key", @"Group");

                b.ToTable(@"CustomDatas");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int?>(@"IxnoriaCaseId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"IxnoriaId")
                    .HasColumnType(@"int");

                b.Property<int>(@"ExternalId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Group")
                    .HasColumnType(@"nvarchar(450)");

                b.Property<DateTime?>(@"LocalTimestamp")
                    .HasColumnType(@"datetime2");

                b.Property<int?>(@"ThirdPartyId")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.HasIndex(@"ExternalId", @"Group")
                    .IsUnique()
                    .HasFilter(@"[Group] IS NOT NULL");

                b.ToTable(@"ThirdPartyIdentifiers");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Data")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime>(@"DataWyslania")
                    .HasColumnType(@"datetime2");

                b.Property<int?>(@"RataId")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.HasIndex(@"RataId");

                b.ToTable(@"HistoriaWiadomosci");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Nazwa")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Numer")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"UczestnikId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Zrodlo")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"UczestnikId");

                b.ToTable(@"NumeryTelefonu");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime>(@"Data")
                    .HasColumnType(@"datetime2");

                b.Property<int>(@"LiczbaRat")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.ToTable(@"ObsluzoneDni");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime>(@"Dod")
                    .HasColumnType(@"datetime2");

                b.Property<int?>(@"SprawaId")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.HasIndex(@"SprawaId");

                b.ToTable(@"OkresyMonitorowania");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Nazwa")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"Od")
                    .HasColumnType(@"int");

                b.Property<int>(@"OkresMonitorowaniaId")
                    .HasColumnType(@"int");

                b.Property<int>(@"Prze")
                    .HasColumnType(@"int");

                b.Property<string>(@"TypCyklu")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"OkresMonitorowaniaId");

                b.ToTable(@"OkresePozaMonitorowaniem");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"DluznikId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Kwota")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"MIdent")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"DluznikId");

                b.ToTable(@"Raty");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime?>(@"Dod")
                    .HasColumnType(@"datetime2");

                b.Property<int?>(@"OkresMonitorowaniaId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Sygnatura")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"SygnaturaKomornika")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"TablicaSpraw")
                    .HasColumnType(@"int");

                b.Property<DateTime?>(@"Termin")
                    .HasColumnType(@"datetime2");

                b.Property<DateTime?>(@"TerminKomornika")
                    .HasColumnType(@"datetime2");

                b.Property<int>(@"Version")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasColumnName(@"RowVersion");

                b.HasKey(@"Id");

                b.HasIndex(@"OkresMonitorowaniaId");

                b.ToTable(@"Sprawy");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"Bank")
                    .HasColumnType(@"int");

                b.Property<int>(@"Dluznik")
                    .HasColumnType(@"int");

                b.Property<string>(@"EmailDluznik")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"EmailKomornikSad")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime>(@"Ostatnia")
                    .HasColumnType(@"datetime2");

                b.Property<int?>(@"SprawaId")
                    .HasColumnType(@"int");

                b.Property<string>(@"TempMidents")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"TmpMidents")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"SprawaId");

                b.ToTable(@"Uczestnicy");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.Case", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int?>(@"AppealingApplicationDate")
                    .HasColumnType(@"int");

                b.Property<int>(@"Availability")
                    .HasColumnType(@"int");

                b.Property<int?>(@"AvailabilityDate")
                    .HasColumnType(@"int");

                b.Property<DateTime?>(@"CreateDate")
                    .IsRequired()
                    .HasColumnType(@"datetime2");

                b.Property<int?>(@"CreditorId")
                    .HasColumnType(@"int");

                b.Property<double>(@"DeclarationfOfPropertyLiabilitiesStatus")
                    .HasColumnType(@"float");

                b.Property<int?>(@"DepositId")
                    .HasColumnType(@"int");

                b.Property<bool?>(@"EnforcementCostClassificationsStatus")
                    .HasColumnType(@"bit");

                b.Property<bool?>(@"EnforcementEndedStatus")
                    .HasColumnType(@"bit");

                b.Property<bool?>(@"EnforcementSuspended")
                    .HasColumnType(@"bit");

                b.Property<bool>(@"EnforcementTitle")
                    .HasColumnType(@"bit");

                b.Property<bool?>(@"FinancialBalanceStatus")
                    .HasColumnType(@"bit");

                b.Property<int>(@"Importance")
                    .HasColumnType(@"int");

                b.Property<bool?>(@"IntegrationDataComplet")
                    .HasColumnType(@"bit");

                b.Property<bool?>(@"IsStepMonitored")
                    .HasColumnType(@"bit");

                b.Property<bool?>(@"JudicialFeeChargesStatus")
                    .HasColumnType(@"bit");

                b.Property<double?>(@"JudicialFeeChargesValue")
                    .HasColumnType(@"float");

                b.Property<bool?>(@"JudicialFeeStatus")
                    .HasColumnType(@"bit");

                b.Property<double?>(@"JudicialFeeValue")
                    .HasColumnType(@"float");

                b.Property<DateTime?>(@"LastDayOfMail")
                    .HasColumnType(@"datetime2");

                b.Property<double?>(@"LegalFeeValue")
                    .HasColumnType(@"float");

                b.Property<bool?>(@"LetterPaymentAllowanceStatus")
                    .HasColumnType(@"bit");

                b.Property<int?>(@"LetterPaymentStepStatus")
                    .HasColumnType(@"int");

                b.Property<DateTime?>(@"LetterSentDate")
                    .HasColumnType(@"datetime2");

                b.Property<bool?>(@"LetterWaitingStatus")
                    .HasColumnType(@"bit");

                b.Property<string>(@"MidsFile")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"MinDateOfMail")
                    .HasColumnType(@"int");

                b.Property<string>(@"Note")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"NumberOfWorkingDays")
                    .HasColumnType(@"int");

                b.Property<bool?>(@"ObligorStatus")
                    .HasColumnType(@"bit");

                b.Property<int?>(@"OrderId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"ProcessId")
                    .HasColumnType(@"int");

                b.Property<bool>(@"Publish")
                    .HasColumnType(@"bit");

                b.Property<DateTime?>(@"PublishModifiedDate")
                    .HasColumnType(@"datetime2");

                b.Property<int>(@"PublishTryCount")
                    .HasColumnType(@"int");

                b.Property<bool?>(@"RecoverableEnforcementCostClassificationsStatus")
                    .HasColumnType(@"bit");

                b.Property<string>(@"ReportFileName")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"ReportId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Signature")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"SignatureDate")
                    .HasColumnType(@"int");

                b.Property<int?>(@"Status")
                    .HasColumnType(@"int");

                b.Property<bool?>(@"SuspensionOfEnforcement")
                    .HasColumnType(@"bit");

                b.Property<bool?>(@"SuspensionOfEnforcementAct")
                    .HasColumnType(@"bit");

                b.Property<int>(@"SygnatureSuccess")
                    .HasColumnType(@"int");

                b.Property<DateTime?>(@"Termin")
                    .HasColumnType(@"datetime2");

                b.Property<DateTime?>(@"TerminKomornika")
                    .HasColumnType(@"datetime2");

                b.Property<DateTime?>(@"UpdateDate")
                    .HasColumnType(@"datetime2");

                b.Property<bool?>(@"UpdateObligorStatus")
                    .HasColumnType(@"bit");

                b.Property<bool?>(@"Updatestatus")
                    .HasColumnType(@"bit");

                b.Property<uint?>(@"ValidationValue")
                    .HasColumnType(@"bigint");

                b.Property<int>(@"Version")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasColumnName(@"RowVersion");

                b.Property<string>(@"ZipFile")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.HasIndex(@"CreditorId");

                b.HasIndex(@"DepositId");

                b.HasIndex(@"OrderId");

                b.HasIndex(@"ProcessId");

                b.HasIndex(@"ReportId");

                b.ToTable(@"Cases");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"AddressType")
                    .HasColumnType(@"int");

                b.Property<string>(@"AllEmailAddress")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"AllPhoneNumber")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"CaseId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Composite")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"DebtorType")
                    .HasColumnType(@"int");

                b.Property<bool?>(@"FinancialBalanceStatus")
                    .HasColumnType(@"bit");

                b.Property<double>(@"SharePercent")
                    .HasColumnType(@"float");

                b.HasKey(@"Id");

                b.HasIndex(@"CaseId");

                b.ToTable(@"Debtors", @"smartsms2");
            });

            modelBuilder.Entity(SmartSms2EntityAfterDebtor, BuildSmartSms2EntityAfterDebtor);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Address")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"DebtorId")
                    .HasColumnType(@"int");

                b.Property<int>(@"Type")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.HasIndex(@"DebtorId");

                b.ToTable(@"EmailAddress");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", BuildHandledDate);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int?>(@"CaseId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"DebtorId")
                    .HasColumnType(@"int");

                b.Property<DateTime>(@"DentDate")
                    .HasColumnType(@"datetime2");

                b.Property<double>(@"Value")
                    .HasColumnType(@"float");

                b.HasKey(@"Id");

                b.HasIndex(@"CaseId");

                b.HasIndex(@"DebtorId");

                b.ToTable(@"Installments");
            });

            modelBuilder.Entity(SmartSms2EntityAfterInstallment, BuildSmartSms2EntityAfterInstallment);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.Message", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"AppData")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int?>(@"CaseId")
                    .HasColumnType(@"int");

                b.Property<DateTime>(@"Date")
                    .HasColumnType(@"datetime2");

                b.Property<int>(@"Status")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.HasIndex(@"CaseId");

                b.ToTable(@"Messages");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime>(@"Dod")
                    .HasColumnType(@"datetime2");

                b.Property<int?>(@"SprawaId")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.HasIndex(@"SprawaId")
                    .IsUnique();

                b.ToTable(@"MonitoringPeriods");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int?>(@"DebtorId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Number")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"Type")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.HasIndex(@"DebtorId");

                b.ToTable(@"PhoneNumber");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime>(@"End")
                    .HasColumnType(@"datetime2");

                b.Property<int?>(@"MonitoringPeriodId")
                    .HasColumnType(@"int");

                b.Property<string>(@"Name")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime>(@"Start")
                    .HasColumnType(@"datetime2");

                b.Property<int>(@"Type")
                    .HasColumnType(@"int");

                b.HasKey(@"Id");

                b.HasIndex(@"MonitoringPeriodId");

                b.ToTable(@"UnmonitoringPeriods");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<byte[]>(@"Borderaux")
                    .HasMaxLength(9000)
                    .HasColumnType(@"varbinary(9000)");

                b.Property<string>(@"Message")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<DateTime?>(@"ReadingDate")
                    .HasColumnType(@"datetime2");

                b.HasKey(@"Id");

                b.ToTable(@"ZusillaNierozpoznanePliki");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<int>(@"ExternalId")
                    .HasColumnType(@"int");

                b.Property<DateTime?>(@"ImportDate")
                    .HasColumnType(@"datetime2");

                b.Property<bool>(@"IsPaymentAccounted")
                    .HasColumnType(@"bit");

                b.Property<string>(@"Name")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<decimal>(@"PaymentFee")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<decimal>(@"TargetAccount")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<DateTime?>(@"TransferDate")
                    .HasColumnType(@"datetime2");

                b.Property<decimal>(@"TransferSessionId")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<decimal>(@"UserAccount")
                    .HasColumnType(@"decimal(18,2)");

                b.HasKey(@"Id");

                b.ToTable(@"ZusillaOdpowiedzi");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Adres")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Imie")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"NazwaSkrocona")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"OpisStruktury")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Ulica")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"UlicaNumer")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"UlicaNumerLokalu")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Wielkosc")
                    .HasColumnType(@"nvarchar(max)");

                b.Property<string>(@"Zrodlo")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"ZusillaOdpowiedziOsobyZglaszajace");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"Filename")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"ZusillaPlikiNiebedaceOdpowiedziami");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime>(@"LastWriteTime")
                    .HasColumnType(@"datetime2");

                b.Property<int>(@"Status")
                    .HasColumnType(@"int");

                b.Property<string>(@"UnifiedSignature")
                    .IsRequired()
                    .HasColumnType(@"nvarchar(max)");

                b.Property<int>(@"Version")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasColumnName(@"RowVersion");

                b.HasKey(@"Id");

                b.ToTable(@"ZusillaPliki");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<DateTime?>(@"DataOdpowiedzi")
                    .HasColumnType(@"datetime2");

                b.Property<int>(@"ExternalId")
                    .HasColumnType(@"int");

                b.Property<int?>(@"OsobaZglaszajacaId")
                    .HasColumnType(@"int");

                b.Property<decimal>(@"Pobranieколumn")
                    .HasColumnType(@"decimal(18,2)");

                b.Property<decimal>(@"PrzelewSaldo")
                    .HasColumnType(@"decimal(18,2)");

                b.HasKey(@"Id");

                b.HasIndex(@"OsobaZglaszajacaId");

                b.ToTable(@"ZusillaRachunki");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
            {
                b.Property<int>(@"Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType(@"int")
                    .HasAnnotation(@"SqlServer:Identity", @"1, 1");

                b.Property<string>(@"OpisStruktury")
                    .HasColumnType(@"nvarchar(max)");

                b.HasKey(@"Id");

                b.ToTable(@"ZusillaRachunkiDluznicy");
            });

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.ExtColumn", BuildExtColumnRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdateRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdateRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.Announcement", BuildAnnouncementRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", BuildAnnouncementSubcategoryRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzeniaRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", BuildSmartSms2DebtorRelationships);

            modelBuilder.Entity(SmartSms2EntityAfterDebtor, BuildSmartSms2EntityAfterDebtorRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", BuildEmailAddressRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.Installment", BuildInstallmentRelationships);

            modelBuilder.Entity(SmartSms2EntityAfterInstallment, BuildSmartSms2EntityAfterInstallmentRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.Message", BuildMessageRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", BuildMonitoringPeriodRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", BuildUnmonitoringPeriodRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlikRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedzRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajacaRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedziaRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunekRelationships);

            modelBuilder.Entity(@"Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", BuildZusillaRachunekDluznikRelationships);
#pragma warning restore 612, 618
        }
    }
}
