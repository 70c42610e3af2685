using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20221024142320_UpdateIxnoriaOgnivoStructure_6")]
    partial class UpdateIxnoriaOgnivoStructure_6
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("AddDate");

                    b.Property<DateTime>("ChangeDate");

                    b.Property<DateTime>("Date");

                    b.Property<int>("IdRata");

                    b.Property<string>("KodKlauzuli")
                        .IsRequired();

                    b.Property<decimal>("KwotaKorekty");

                    b.Property<string>("MovementId")
                        .IsRequired();

                    b.Property<int>("Number");

                    b.Property<int>("PaymentPlanId");

                    b.Property<int>("StatusNumber");

                    b.Property<string>("Text")
                        .IsRequired();

                    b.Property<int>("Type");

                    b.HasKey("Id");

                    b.HasIndex("IdRata");

                    b.HasIndex("KodKlauzuli");

                    b.ToTable("Adnotacje", "epu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("AddDate");

                    b.Property<DateTime>("ChangeDate");

                    b.Property<string>("Unknown");

                    b.Property<string>("kom_14_1");

                    b.Property<string>("kom_14_2");

                    b.Property<string>("kom_14_3");

                    b.Property<string>("kom_14_4");

                    b.Property<string>("kom_14_5");

                    b.Property<int>("Value");

                    b.Property<bool>("Y56");

                    b.Property<string>("WriteoffZaInne")
                        .HasMaxLength(20);

                    b.Property<string>("WriteoffZaKosztyEgzekucji")
                        .HasMaxLength(20);

                    b.Property<string>("WriteoffZaObslugeDlugu")
                        .HasMaxLength(20);

                    b.Property<string>("WriteoffZaOdsetki")
                        .HasMaxLength(20);

                    b.Property<bool>("Y58");

                    b.Property<bool>("Y60");

                    b.Property<string>("Y58Date");

                    b.Property<bool>("Y65");

                    b.Property<bool>("Z56");

                    b.Property<bool>("Z57");

                    b.Property<long>("i14d");

                    b.Property<long>("i15d");

                    b.Property<string>("kom_14_6");

                    b.Property<string>("kom_14_7");

                    b.Property<string>("kom_14_8");

                    b.Property<string>("kom_15_1");

                    b.Property<string>("kom_15_2")
                        .IsRequired();

                    b.Property<int>("WriteoffYear");

                    b.Property<string>("kom_15_3");

                    b.Property<string>("kom_15_4");

                    b.Property<string>("kom_E1");

                    b.HasKey("Id");

                    b.HasIndex("Value");

                    b.ToTable("KodyKlauzul", "epu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("AddDate");

                    b.Property<DateTime?>("ChangeDate");

                    b.Property<DateTime?>("Date");

                    b.Property<DateTime?>("StartDate");

                    b.Property<DateTime>("BlockedDate");

                    b.Property<DateTime?>("SuspensionPaymentEndDate");

                    b.Property<DateTime?>("SuspensionPaymentStartDate");

                    b.Property<int>("Value");

                    b.Property<string>("DbVersion")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("SuspensionType");

                    b.Property<string>("Journal")
                        .IsRequired();

                    b.Property<string>("Pesel")
                        .IsRequired();

                    b.Property<int>("Status");

                    b.Property<int>("WriteoffType");

                    b.Property<string>("Surname")
                        .IsRequired();

                    b.Property<long>("WorkstationNumber");

                    b.HasKey("Id");

                    b.HasIndex("Value");

                    b.HasIndex("WorkstationNumber");

                    b.ToTable("SprawyBlokowane", "epu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("AddDate");

                    b.Property<int>("Number");

                    b.Property<int>("Type");

                    b.Property<string>("Regon")
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    b.Property<string>("Pesel")
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    b.Property<string>("Nip")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    b.HasIndex("Nip")
                        .IsUnique();

                    b.ToTable("Wierzyciele", "epu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("Description")
                        .HasColumnType("NVARCHAR (512)");

                    b.Property<byte>("KosbtDataType")
                        .HasColumnName("KosbtDataType");

                    b.HasKey("Id");

                    b.ToTable("aggDataType", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("DataType")
                        .HasColumnName("DataType");

                    b.Property<short>("ExtTableIdTable")
                        .HasColumnName("ExtTable_IdTable");

                    b.Property<string>("ColumnName")
                        .IsRequired()
                        .HasColumnName("ColumnName")
                        .HasColumnType("NVARCHAR (128)");

                    b.HasKey("Id");

                    b.HasIndex("DataType");

                    b.HasIndex("ExtTableIdTable");

                    b.ToTable("aggExtColumn", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("OperationTagActive")
                        .HasColumnName("OperationTagActive");

                    b.HasKey("Id");

                    b.ToTable("aggExtDbVersion", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("Description")
                        .HasColumnType("NVARCHAR (128)");

                    b.Property<byte>("TableType");

                    b.HasKey("Id");

                    b.ToTable("aggExtTable", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("InsertDate")
                        .HasColumnName("InsertDate");

                    b.Property<short>("OperationTag")
                        .HasColumnName("OperationTag");

                    b.Property<short>("IdTable")
                        .HasColumnName("IdTable");

                    b.Property<int?>("MaxLength")
                        .HasColumnName("MaxLength");

                    b.Property<bool>("NotNullFlag")
                        .HasColumnName("NotNullFlag");

                    b.Property<int>("GlobalFieldKeyHead")
                        .HasColumnName("GlobalFieldKeyHead");

                    b.Property<int?>("ReferColumnAdd");

                    b.Property<string>("Normalization")
                        .HasColumnName("Normalization")
                        .HasColumnType("NVARCHAR (MAX)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("Description");

                    b.HasKey("Id");

                    b.HasIndex("OperationTag");

                    b.HasIndex("IdTable");

                    b.ToTable("aggRecordInsert", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<byte>("ColumnType")
                        .HasColumnName("ColumnType");

                    b.Property<DateTime>("UpdateDate")
                        .HasColumnName("UpdateDate");

                    b.Property<short>("OperationTag")
                        .HasColumnName("OperationTag");

                    b.Property<int?>("ReferColumnAdd")
                        .HasColumnName("ReferColumnAdd");

                    b.Property<int>("GlobalFieldKey")
                        .HasColumnName("GlobalFieldKey");

                    b.Property<int?>("ReferColumnChange")
                        .HasColumnName("ReferColumnChange");

                    b.Property<string>("Tresc")
                        .HasColumnName("Tresc")
                        .HasColumnType("NVARCHAR (MAX)");

                    b.Property<short>("IdColumn")
                        .HasColumnName("IdColumn");

                    b.HasKey("Id");

                    b.HasIndex("OperationTag");

                    b.HasIndex("IdColumn");

                    b.ToTable("aggRecordUpdate", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("ColumnType")
                        .HasColumnName("ColumnType");

                    b.Property<string>("Description")
                        .HasColumnName("Description");

                    b.Property<string>("OldValue")
                        .HasColumnName("OldValue");

                    b.Property<int>("IdRecordUpdate")
                        .HasColumnName("IdRecordUpdate");

                    b.HasKey("Id");

                    b.HasIndex("ColumnType");

                    b.HasIndex("IdRecordUpdate");

                    b.ToTable("aggValueUpdate", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("ChangeDate")
                        .HasColumnName("ChangeDate");

                    b.Property<int>("State")
                        .HasColumnName("State");

                    b.Property<int>("Type")
                        .HasColumnName("Type");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationState", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name");

                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnName("Data");

                    b.Property<DateTime>("UpdateDate")
                        .HasColumnName("UpdateDate");

                    b.HasKey("Id");

                    b.ToTable("Icons", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Decryptor");

                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.ToTable("Tokens", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddDate");

                    b.Property<DateTime>("ChangeDate");

                    b.Property<int>("EventType");

                    b.Property<string>("XmlData")
                        .IsRequired();

                    b.Property<string>("Komentarz");

                    b.Property<Guid>("RachunekBankowyDluznikaId");

                    b.HasKey("Id");

                    b.HasIndex("RachunekBankowyDluznikaId");

                    b.ToTable("OgnivoNotifications", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddDate");

                    b.Property<string>("Journal")
                        .IsRequired();

                    b.Property<string>("NumerRachunku")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("Journal")
                        .IsUnique();

                    b.ToTable("OgnivoRachunkiBankowe", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddDate");

                    b.Property<Guid>("OgnivoWyslanePismoDluznikId");

                    b.Property<int>("TraceUID");

                    b.Property<Guid>("RachunekBankowyId");

                    b.Property<int>("Status");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoDluznikId");

                    b.HasIndex("RachunekBankowyId");

                    b.ToTable("OgnivoRachunkiBankoweDluznikow", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddDate");

                    b.Property<DateTime>("ChangeDate");

                    b.Property<string>("Komentarz")
                        .IsRequired();

                    b.Property<string>("KierunekWplaty");

                    b.Property<Guid?>("OgnivoWyslanePismoId");

                    b.Property<string>("Opis")
                        .IsRequired();

                    b.Property<short>("Ognivo");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoResponse", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddDate");

                    b.Property<DateTime>("ChangeDate");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddDate");

                    b.Property<DateTime>("ChangeDate");

                    b.Property<long>("Numer");

                    b.Property<Guid>("CorrelationidId");

                    b.Property<int>("OgnivoResponseId");

                    b.Property<decimal?>("Kwota");

                    b.Property<string>("Tresc");

                    b.Property<int>("Status");

                    b.HasKey("Id");

                    b.HasIndex("CorrelationidId")
                        .IsUnique();

                    b.ToTable("OgnivoWyslanePisma", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddDate");

                    b.Property<DateTime>("ChangeDate");

                    b.Property<int>("Status");

                    b.Property<int>("TraceUID");

                    b.Property<Guid>("OgnivoWyslanePismoId");

                    b.Property<string>("Imie");

                    b.Property<string>("MessageId")
                        .IsRequired();

                    b.Property<string>("Nazwisko")
                        .IsRequired();

                    b.Property<string>("Pesel");

                    b.Property<string>("Nip");

                    b.Property<string>("Regon");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslanePismoId");

                    b.ToTable("OgnivoWyslanePismaDluznicy", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddDate");

                    b.Property<Guid>("OgnivoWyslaneId");

                    b.Property<string>("MessageId")
                        .IsRequired();

                    b.Property<short>("Typ");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoWyslaneId");

                    b.ToTable("OgnivoWyslanePismaTresc", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("AddDate");

                    b.Property<Guid>("OgnivoRachunekBankowyId");

                    b.Property<Guid>("ZajetyRachunek");

                    b.HasKey("Id");

                    b.HasIndex("OgnivoRachunekBankowyId");

                    b.HasIndex("ZajetyRachunek");

                    b.ToTable("OgnivoZajetyRachunek", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnName("Nazwa");

                    b.Property<string>("Regon")
                        .IsRequired()
                        .HasColumnName("Regon");

                    b.HasKey("Id");

                    b.ToTable("Configurations", "shared");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataDodania");

                    b.Property<int>("NumerTelefonuId");

                    b.Property<int>("RataId");

                    b.Property<int>("Telefon")
                        .HasMaxLength(20);

                    b.Property<string>("Trescsms")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.HasIndex("RataId");

                    b.ToTable("HistoriaWiadomosci", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("Archiwalny");

                    b.Property<int>("UczestnikId");

                    b.Property<string>("Telefon")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("NumeryTelefonu", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Dzien")
                        .HasColumnType("DATE");

                    b.Property<DateTime>("DataObsluzenia");

                    b.Property<bool>("Obsluzony");

                    b.HasKey("Dzien");

                    b.ToTable("ObsluzoneDni", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DataDo");

                    b.Property<DateTime>("DataOd");

                    b.Property<DateTime?>("DataUsuniecia");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("DECIMAL (18, 2)");

                    b.Property<int>("Status");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresyMonitorowania", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataOd");

                    b.Property<DateTime>("DataDo");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("DECIMAL (18, 2)");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("OkresyPozaMonitorowaniem", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("LiczbaDlugow")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("AddDate");

                    b.Property<DateTime>("ChangeDate");

                    b.Property<DateTime>("DataWymagalnosci");

                    b.Property<DateTime?>("DataWplaty");

                    b.Property<int>("UczestnikId");

                    b.Property<int>("Okres")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Opis");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("DECIMAL (18, 2)");

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("Raty", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DzialId");

                    b.Property<int>("PoziomPriorytety");

                    b.Property<int>("UzytkownikImie");

                    b.Property<int>("Znacznik");

                    b.Property<int>("KodUrzedu")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("Sprawy", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("OkresMonitorowaniaId");

                    b.Property<int>("PowodSkasowania");

                    b.Property<string>("Skartowane")
                        .HasMaxLength(10);

                    b.Property<string>("Uwagi")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("SprawaId");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("Uczestnicy", "sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataTypeExtColumn")
                        .WithMany("ExtColumn")
                        .HasForeignKey("DataType");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtColumn")
                        .HasForeignKey("ExtTableIdTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInsert")
                        .HasForeignKey("OperationTag");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTableRecordInsert")
                        .WithMany("RecordInsert")
                        .HasForeignKey("IdTable");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordUpdate")
                        .HasForeignKey("OperationTag");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordUpdate")
                        .HasForeignKey("IdColumn");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("ValueUpdate")
                        .HasForeignKey("ColumnType");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdate")
                        .HasForeignKey("IdRecordUpdate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslaneoNotification")
                        .WithMany("OgnivoNotifications")
                        .HasForeignKey("RachunekBankowyDluznikaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany("RachunkiBankoweDluznikow")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoRachunkiBankoweDluznikow")
                        .HasForeignKey("RachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslaneoResponse")
                        .WithMany("OgnivoResponse")
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePisma")
                        .WithMany("OgnivoWyslanePismaDluznicy")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismaTresc")
                        .HasForeignKey("OgnivoWyslaneId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoZajeteRachunki")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslaneoOgnivoZajetyRachunek")
                        .WithMany("OgnivoZajetyRachunek")
                        .HasForeignKey("ZajetyRachunek")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumeryTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Przypisany")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "PowodId")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Monitorowany")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
