using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20221017133720_UpdateIxnoriaOgnivoStructure_3")]
    public class UpdateIxnoriaOgnivoStructure_3 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<string>(
                name: "CZY_PISMO_WYSLANE",
                table: "WYSLANE_PISMA",
                type: "CHAR(1)",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "BIT");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<string>(
                name: "CZY_PISMO_WYSLANE",
                table: "WYSLANE_PISMA",
                type: "BIT",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "CHAR(1)");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("ROW_ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATA_ADNOTACJI");

                    b.Property<DateTime>("DATE_CREAT");

                    b.Property<DateTime>("DATE_UPDATE");

                    b.Property<int>("KOD_REPLIKI");

                    b.Property<string>("FILE_KEY")
                        .IsRequired();

                    b.Property<decimal>("KWOTA");

                    b.Property<string>("USER_CREAT")
                        .IsRequired();

                    b.Property<int>("CZY_ZAPIS_AKTUALNY");

                    b.Property<int>("NOM_ADNOTACJI");

                    b.Property<int>("RECORD_RECIEVED");

                    b.Property<string>("ZAPIS_KLIENTA")
                        .IsRequired();

                    b.Property<int>("ZAPIS_SYSTEMU");

                    b.HasKey("ROW_ID");

                    b.HasIndex("KOD_REPLIKI");

                    b.HasIndex("FILE_KEY");

                    b.ToTable("ADNOTACJE", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("ROW_ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATE_CREAT");

                    b.Property<DateTime>("DATE_UPDATE");

                    b.Property<string>("FILE_KEY");

                    b.Property<string>("FLAGA");

                    b.Property<string>("NAZWA_KOL");

                    b.Property<string>("NUMER_SPRAWY");

                    b.Property<string>("PRAWO");

                    b.Property<string>("OPIS");

                    b.Property<int>("KOD_REPLIKI");

                    b.Property<bool>("CZY_AKTYWNA");

                    b.Property<string>("KOD_KLAUZULI")
                        .HasMaxLength(20);

                    b.Property<string>("KOD_SADU")
                        .HasMaxLength(20);

                    b.Property<string>("KOD_WIERZYCIELA")
                        .HasMaxLength(20);

                    b.Property<string>("KOD_DLUZNIKA")
                        .HasMaxLength(20);

                    b.Property<bool>("CZY_NADANA");

                    b.Property<bool>("CZY_PRAWOMOCNA");

                    b.Property<string>("SYGNATURA");

                    b.Property<bool>("CZY_WYSLANA");

                    b.Property<bool>("CZY_ODEBRANA");

                    b.Property<bool>("CZY_ARCHIWALNA");

                    b.Property<long>("KWOTA_GLOWNA");

                    b.Property<long>("KWOTA_ODSETEK");

                    b.Property<string>("TRESC");

                    b.Property<string>("UWAGI");

                    b.Property<string>("USER_CREAT");

                    b.Property<string>("USER_UPDATE");

                    b.Property<string>("NAZWA")
                        .IsRequired();

                    b.Property<int>("KOD_BLEDU");

                    b.Property<string>("STATUS");

                    b.Property<string>("TYP");

                    b.Property<string>("WERSJA");

                    b.HasKey("ROW_ID");

                    b.HasIndex("KOD_REPLIKI");

                    b.ToTable("KODY_KLAUZUL", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("ROW_ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATE_CREAT");

                    b.Property<DateTime?>("DATA_BLOKADY");

                    b.Property<DateTime?>("DATA_ODBLOKOWANIA");

                    b.Property<DateTime?>("DATA_WIZYTY");

                    b.Property<DateTime>("DATE_UPDATE");

                    b.Property<DateTime?>("DATA_ZAKONCZENIA");

                    b.Property<DateTime?>("DATA_ROZPOCZECIA");

                    b.Property<int>("LOCK_TIMEOUT");

                    b.Property<string>("USER_CREAT")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("LOCK_COUNT");

                    b.Property<string>("NUMER_SPRAWY")
                        .IsRequired();

                    b.Property<string>("NUMER_SPRAWY_WIZYTUJACEJ")
                        .IsRequired();

                    b.Property<int>("PRIORYTET");

                    b.Property<int>("PROCES_ID");

                    b.Property<string>("STATUS_SPRAWY_WIZYTUJACEJ")
                        .IsRequired();

                    b.Property<long>("LOCK_TIMEOUT_EXTEND");

                    b.HasKey("ROW_ID");

                    b.HasIndex("NUMER_SPRAWY");

                    b.HasIndex("NUMER_SPRAWY_WIZYTUJACEJ");

                    b.ToTable("SPRAWY_BLOKOWANE", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("ROW_ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DATE_CREAT");

                    b.Property<int>("KOD_TYP");

                    b.Property<int>("KOD_WIERZY");

                    b.Property<string>("REGON")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    b.Property<string>("PESEL")
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    b.Property<string>("NIP")
                        .HasMaxLength(14);

                    b.HasKey("ROW_ID");

                    b.HasIndex("KOD_WIERZY")
                        .IsUnique();

                    b.ToTable("WIERZYCIELE", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("nvarchar(400)");

                    b.Property<byte>("SqlTypeId")
                        .HasColumnName("SqlTypeId");

                    b.HasKey("Id");

                    b.ToTable("DataTypes", "migration_repo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ExtTableId");

                    b.Property<short>("IdResult")
                        .HasColumnName("IdResult");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("nvarchar(400)");

                    b.HasKey("Id");

                    b.HasIndex("ExtTableId");

                    b.HasIndex("IdResult");

                    b.ToTable("Columns", "migration_repo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("Version")
                        .HasColumnName("Version");

                    b.HasKey("Id");

                    b.ToTable("DatabaseVersions", "migration_repo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("nvarchar(400)");

                    b.Property<byte>("BaseDatabaseVersionId");

                    b.HasKey("Id");

                    b.ToTable("Tables", "migration_repo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("CreationTime")
                        .HasColumnName("CreationTime");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ExtTableId");

                    b.Property<short>("VersionDatabaseId")
                        .HasColumnName("VersionDatabaseId");

                    b.Property<int?>("FileNumber")
                        .HasColumnName("FileNumber");

                    b.Property<bool>("Executed")
                        .HasColumnName("Executed");

                    b.Property<int>("RecordNumber")
                        .HasColumnName("RecordNumber");

                    b.Property<int?>("ParentId");

                    b.Property<string>("Sql")
                        .HasColumnName("Sql")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TableName")
                        .IsRequired()
                        .HasColumnName("TableName");

                    b.HasKey("Id");

                    b.HasIndex("ExtTableId");

                    b.HasIndex("VersionDatabaseId");

                    b.ToTable("RecordInserts", "migration_repo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<byte>("ChangeType")
                        .HasColumnName("ChangeType");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnName("UpdatedAt");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ExtTableId");

                    b.Property<int?>("PrimaryKey")
                        .HasColumnName("PrimaryKey");

                    b.Property<int>("RecordInsertId")
                        .HasColumnName("RecordInsertId");

                    b.Property<int?>("PreviousId")
                        .HasColumnName("PreviousId");

                    b.Property<string>("OldValue")
                        .HasColumnName("OldValue")
                        .HasColumnType("nvarchar(max)");

                    b.Property<short>("ExtColumnId")
                        .HasColumnName("ExtColumnId");

                    b.HasKey("Id");

                    b.HasIndex("ExtColumnId");

                    b.HasIndex("RecordInsertId");

                    b.ToTable("RecordUpdates", "migration_repo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("ExtColumnId")
                        .HasColumnName("ExtColumnId");

                    b.Property<string>("NewValue")
                        .HasColumnName("NewValue");

                    b.Property<string>("OldValue")
                        .HasColumnName("OldValue");

                    b.Property<int>("RecordUpdateId")
                        .HasColumnName("RecordUpdateId");

                    b.HasKey("Id");

                    b.HasIndex("ExtColumnId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdates", "migration_repo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Created")
                        .HasColumnName("Created");

                    b.Property<int>("Status")
                        .HasColumnName("Status");

                    b.Property<int>("Version")
                        .HasColumnName("Version");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationStates", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("RowId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("IconFileName")
                        .IsRequired()
                        .HasColumnName("IconFileName");

                    b.Property<byte[]>("IconSource")
                        .IsRequired()
                        .HasColumnName("Binary");

                    b.Property<DateTime>("Created")
                        .HasColumnName("Created");

                    b.HasKey("RowId");

                    b.ToTable("Icons", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("RowId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("TokenValue");

                    b.Property<string>("UserName");

                    b.HasKey("RowId");

                    b.ToTable("Tokens", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<DateTime>("EndDate");

                    b.Property<int>("DaysToAcceptLease");

                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.Property<string>("Opis");

                    b.Property<Guid>("OgnivoZajetyRachunekId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoZajetyRachunekId");

                    b.ToTable("OgnivoNotifications", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<string>("NumerRachunku")
                        .IsRequired();

                    b.Property<string>("Opis")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerRachunku")
                        .IsUnique();

                    b.ToTable("OgnivoRachunkiBankowe", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<Guid>("WyslanePismoDluznikId");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("WyslanePismoDluznikId");

                    b.ToTable("OgnivoRachunkiBankoweDluznikow", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<DateTime>("Received");

                    b.Property<string>("XmlStream")
                        .IsRequired();

                    b.Property<string>("ErrorMessage");

                    b.Property<Guid?>("roundtripId");

                    b.Property<string>("FileName")
                        .IsRequired();

                    b.Property<short>("Status");

                    b.HasKey("Id");

                    b.HasIndex("roundtripId");

                    b.ToTable("OgnivoResponses", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<DateTime>("Checked");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzonePismaOdpowiedzi", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<DateTime>("Updated");

                    b.Property<long>("KwotaRaty");

                    b.Property<Guid>("WyslaneWierzytelnoscRepoId");

                    b.Property<int>("Attempts");

                    b.Property<decimal?>("WierzytelnoscKwota");

                    b.Property<string>("OgnivoFileName")
                        .IsRequired();

                    b.Property<string>("OgnivoFileNameNotInJustitia")
                        .IsRequired();

                    b.Property<string>("Isp")
                        .IsRequired();

                    b.Property<string>("DlaBankowosc")
                        .IsRequired();

                    b.Property<string>("OgnivoMessage");

                    b.Property<string>("RodzajRep")
                        .IsRequired();

                    b.Property<int>("Repository");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoFileName")
                        .IsUnique();

                    b.ToTable("Pisma", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<DateTime>("Udate");

                    b.Property<int>("TypeSrId");

                    b.Property<int>("Lp");

                    b.Property<Guid>("PismoId");

                    b.Property<string>("Kwota");

                    b.Property<string>("PisemnoDoRekojmiTyp")
                        .IsRequired();

                    b.Property<string>("RachunekTyp")
                        .IsRequired();

                    b.Property<string>("WypowiedzenieTyp");

                    b.Property<string>("ZajecieSposobTyp");

                    b.Property<string>("Uwagi");

                    b.HasKey("Id");

                    b.HasIndex("PismoId");

                    b.ToTable("OgnivoWyslaneNotyfikacjeDluznik", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Created");

                    b.Property<Guid>("BankId");

                    b.Property<Guid>("PismoId");

                    b.HasKey("Id");

                    b.HasIndex("BankId");

                    b.HasIndex("PismoId");

                    b.ToTable("OgnivoPrzypisanieRachunkuWlasciwegoDlaDluznika", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ConfigurationJson")
                        .IsRequired()
                        .HasColumnName("Json");

                    b.Property<string>("ProcessName")
                        .IsRequired()
                        .HasColumnName("ProcessName");

                    b.HasKey("Id");

                    b.ToTable("ProcessConfigurations", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("OperationDate");

                    b.Property<int>("NumerTelefonuId");

                    b.Property<int>("RataSprawyId");

                    b.Property<int>("OperationState")
                        .HasMaxLength(20);

                    b.Property<string>("WyslanaWiadomosc")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.HasIndex("RataSprawyId");

                    b.ToTable("HistoriaWiadomosci", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("Aktywny");

                    b.Property<int>("UczestnikId");

                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("SmartSmsPhoneNumbers", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Day")
                        .HasColumnType("date");

                    b.Property<DateTime>("Created");

                    b.Property<bool>("Obsluzony");

                    b.HasKey("Day");

                    b.ToTable("ObsluzoneDni", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("EndTime");

                    b.Property<DateTime>("StartTime");

                    b.Property<DateTime?>("LastCheck");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("DECIMAL(14)");

                    b.Property<int>("Day");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresyMonitorowania", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("EndDate");

                    b.Property<DateTime>("StartDate");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("DECIMAL(14)");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresyPozaMonitorowaniem", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("CzyBylaBlisko")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("DataRaty");

                    b.Property<DateTime>("Ostatnia");

                    b.Property<DateTime>("Created");

                    b.Property<DateTime?>("DataPlatnosci");

                    b.Property<int>("UczestnikId");

                    b.Property<int>("LiczbaPrzypomnien")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("DaneMonitorowane");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("DECIMAL(14)");

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("Raty", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("MaksimumRat");

                    b.Property<int>("MaksimumRatDziennie");

                    b.Property<int>("Minimum");

                    b.Property<int>("Priorytet");

                    b.Property<int>("Status")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawy", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("RataId");

                    b.Property<int>("SprawaId");

                    b.Property<string>("Telefon")
                        .HasMaxLength(10);

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("Deleted");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("Uczestnicy", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "SqlType")
                        .WithMany("ExtColumns")
                        .HasForeignKey("SqlTypeId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "VersionDatabase")
                        .WithMany("RecordInserts")
                        .HasForeignKey("VersionDatabaseId");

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
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ExtColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslaniePismo")
                        .WithMany("Notifications")
                        .HasForeignKey("PismoWyslaneId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "WyslanePismoDluznik")
                        .WithMany("RachunkiBankowe")
                        .HasForeignKey("WyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("RachunkiDluznikow")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("OgnivoResponses")
                        .HasForeignKey("WyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("Dluznicy")
                        .HasForeignKey("PismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("ZajeteRachunki")
                        .HasForeignKey("BankId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("ZajeteRachunki")
                        .HasForeignKey("PismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany((string)null)
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "RataSprawy")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("RataSprawyId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany((string)null)
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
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
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany((string)null)
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany((string)null)
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
