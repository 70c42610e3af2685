#pragma warning disable 1591
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230220085034_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "6.0.13")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("AdnotacjeTyp").IsRequired();
                    b.Property<string>("Opis");
                    b.Property<int>("SpraId");
                    b.HasKey("Id");
                    b.HasIndex("AdnotacjeTyp");
                    b.ToTable("Adnotacje");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<string>("Id");
                    b.Property<string>("Opis");
                    b.HasKey("Id");
                    b.ToTable("KodyKlauzul");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("AdnotacjeTyp").IsRequired();
                    b.Property<string>("Opis");
                    b.Property<int>("SpraId");
                    b.HasKey("Id");
                    b.HasIndex("AdnotacjeTyp");
                    b.ToTable("SprawyBlokowane");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("Adres");
                    b.Property<int>("DsuPodmId");
                    b.Property<string>("Imie");
                    b.Property<string>("IsOrgan");
                    b.Property<string>("Nazwisko");
                    b.Property<string>("NazwaPelna");
                    b.Property<string>("NazwaSkrocona");
                    b.Property<string>("Nip");
                    b.Property<string>("Pesel");
                    b.Property<string>("Regon");
                    b.Property<int?>("SpraId");
                    b.HasKey("Id");
                    b.ToTable("Wierzyciele");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<Guid>("Guid")
                        .ValueGeneratedOnAdd();
                    b.Property<bool>("Deletable");
                    b.Property<bool>("Incremental");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100);
                    b.HasKey("Guid");
                    b.HasIndex("Name");
                    b.ToTable("DataTypes");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<Guid>("Guid")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("DataType")
                        .IsRequired()
                        .HasMaxLength(200);
                    b.Property<int>("DbType");
                    b.Property<string>("ForeignRef")
                        .HasMaxLength(3000);
                    b.Property<Guid?>("ForeignTableGuid");
                    b.Property<Guid?>("LocalizationSetId");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200);
                    b.Property<Guid?>("ReferenceSetId");
                    b.Property<int?>("Size");
                    b.Property<Guid>("TableGuid");
                    b.Property<bool>("Visible");
                    b.HasKey("Guid");
                    b.HasIndex("ForeignTableGuid");
                    b.HasIndex("TableGuid");
                    b.ToTable("Columns");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<int>("Version");
                    b.Property<DateTime?>("CreateDate");
                    b.Property<bool>("LazyLoadingEnabled");
                    b.Property<bool>("NavigationPropertyValidationEnabled");
                    b.Property<DateTime?>("NextUpdateCheck");
                    b.Property<DateTime?>("NextVersionCheck");
                    b.Property<bool>("ProxyCreationEnabled");
                    b.Property<DateTime?>("UpdateDate");
                    b.Property<int>("UpdateRate");
                    b.Property<int>("VersionRate");
                    b.Property<bool>("WasEnabledChangeTracking");
                    b.HasKey("Version");
                    b.ToTable("Configuration");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<Guid>("Guid")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("DbType");
                    b.Property<Guid?>("DescriptionLocalizationSetId");
                    b.Property<string>("DisplayName");
                    b.Property<bool>("DisplayTable");
                    b.Property<bool>("Diversified");
                    b.Property<int>("DivisionTable");
                    b.Property<bool>("Enextended");
                    b.Property<bool>("Internal");
                    b.Property<Guid?>("LabelLocalizationSetId");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200);
                    b.Property<bool>("TrackChange");
                    b.HasKey("Guid");
                    b.HasIndex("Name");
                    b.ToTable("Tables");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<Guid>("Key");
                    b.Property<uint>("TableVersion");
                    b.Property<DateTime>("Timestamp");
                    b.HasKey("Id");
                    b.HasIndex("Key");
                    b.HasIndex("TableVersion");
                    b.ToTable("RecordInserts");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<Guid>("Key");
                    b.Property<Guid>("TableVersion");
                    b.Property<DateTime>("Timestamp");
                    b.HasKey("Id");
                    b.HasIndex("Key");
                    b.HasIndex("TableVersion");
                    b.ToTable("RecordUpdates");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("ColumnName")
                        .IsRequired();
                    b.Property<string>("NewValue");
                    b.Property<string>("OldValue");
                    b.Property<long>("RecordUpdateId");
                    b.HasKey("Id");
                    b.HasIndex("RecordUpdateId");
                    b.ToTable("ValueUpdates");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int?>("AutoStart");
                    b.Property<int?>("Emulator");
                    b.Property<string>("Name");
                    b.Property<int?>("Pg");
                    b.Property<int?>("SSH");
                    b.Property<int?>("Sybase");
                    b.Property<int?>("Web");
                    b.Property<int?>("WinApp");
                    b.Property<int?>("WinSvc");
                    b.HasKey("Id");
                    b.ToTable("ConfigurationState");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("Image");
                    b.Property<int>("TaskId");
                    b.HasKey("Id");
                    b.ToTable("Icon");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();
                    b.Property<int>("ClientID");
                    b.Property<string>("GroupName");
                    b.Property<int?>("ICON");
                    b.Property<string>("ICONPath");
                    b.Property<string>("Name");
                    b.Property<int?>("PID");
                    b.Property<string>("Path");
                    b.Property<int?>("PostPID");
                    b.Property<string>("PostParam");
                    b.Property<string>("PostPath");
                    b.Property<int?>("PostSleep");
                    b.Property<int?>("PostWindowAction");
                    b.Property<int>("PreAction");
                    b.Property<int?>("PreFinishingCheck");
                    b.Property<int?>("PreFinishingPID");
                    b.Property<int?>("PreFinishingPath");
                    b.Property<int?>("PreFinishingPathParams");
                    b.Property<int?>("PreFinishingSleep");
                    b.Property<int?>("PrePID");
                    b.Property<string>("PrePath");
                    b.Property<string>("PreParam");
                    b.Property<int?>("PreSleep");
                    b.Property<int?>("PreWindowAction");
                    b.Property<int?>("Priority");
                    b.Property<int?>("SchedulerAdddays");
                    b.Property<int?>("SchedulerDateEnabled");
                    b.Property<string>("SchedulerDateEnabledReg");
                    b.Property<int?>("SchedulerDaily");
                    b.Property<int?>("SchedulerIdleInterval");
                    b.Property<int?>("SchedulerMonthDays");
                    b.Property<int?>("SchedulerMonthName");
                    b.Property<int?>("SchedulerMonthlyFirst");
                    b.Property<int?>("SchedulerMonthlySecond");
                    b.Property<int?>("SchedulerMonthlyThird");
                    b.Property<int?>("SchedulerMonthlyWeekdays");
                    b.Property<int?>("SchedulerRepeats");
                    b.Property<int?>("SchedulerRepeatsEndHour");
                    b.Property<int?>("SchedulerRepeatsEndMinute");
                    b.Property<int?>("SchedulerRepeatsInterval");
                    b.Property<int?>("SSHType");
                    b.Property<int?>("StartType");
                    b.Property<int?>("SystemID");
                    b.Property<string>("Type");
                    b.Property<string>("UsageTypes");
                    b.Property<int?>("WaitForTaskId");
                    b.Property<int?>("WaitForTaskIdAction");
                    b.Property<int?>("WebEditor");
                    b.Property<string>("WebPath");
                    b.Property<int?>("WinServiceStopPostTask");
                    b.HasKey("ID");
                    b.ToTable("Process");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<int?>("ChangeDate");
                    b.Property<int?>("TaskId");
                    b.Property<int?>("Type");
                    b.Property<string>("Value");
                    b.HasKey("Id");
                    b.ToTable("Token");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotification);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", BuildOgnivoRachunekBankowy);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznika);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponse);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", BuildOgnivoSprawdzoneOdpowiedzi);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", BuildOgnivoWyslanePismo);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTresc);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunek);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylka);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", BuildPrzesylkaPismo);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzenia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", BuildRodzajeZdarzenPrzesylki);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<string>("Key");
                    b.Property<string>("Value");
                    b.HasKey("Id");
                    b.ToTable("Configurations");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosci);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonu);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", BuildObsluzonyDzien);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowania);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniem);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRata);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", BuildSprawa);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ForeignTable")
                        .WithMany("Columns")
                        .HasForeignKey("ForeignTableGuid");
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany()
                        .HasForeignKey("TableGuid")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();
                    b.Navigation("ForeignTable");
                    b.Navigation("Table");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany()
                        .HasForeignKey("TableVersion")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();
                    b.Navigation("Table");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "Record")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    b.Navigation("Record");
                });
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzeniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikRelations);
#pragma warning restore 612, 618
        }
    }
}
