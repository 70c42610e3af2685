using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class CreatePPPrzesylkaStructure : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "pp_przesylki");

            migrationBuilder.DropTable(
                name: "pp_prz_h");

            migrationBuilder.DropTable(
                name: "SlownikEpuPrzesylkaStatus");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("id_adnotacji")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("id_adnotacji"));

                    b.Property<int>("id_sprawy_epu")
                        .HasColumnType("int");

                    b.Property<string>("tresc")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("id_adnotacji");

                    b.ToTable("Adnotacje");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("id_klauzuli")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("id_klauzuli"));

                    b.Property<int>("id_sprawy_epu")
                        .HasColumnType("int");

                    b.Property<int>("kod_klauzuli")
                        .HasColumnType("int");

                    b.HasKey("id_klauzuli");

                    b.ToTable("KodyKlauzul");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("id_sprawy_blokowanej")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("id_sprawy_blokowanej"));

                    b.Property<int>("id_sprawy_epu")
                        .HasColumnType("int");

                    b.Property<int>("kod_bloku")
                        .HasColumnType("int");

                    b.Property<string>("nazwa_bloku")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("id_sprawy_blokowanej");

                    b.ToTable("SprawyBlokowane");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("id_wierzyciela")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("id_wierzyciela"));

                    b.Property<string>("email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("id_sprawy_epu")
                        .HasColumnType("int");

                    b.Property<string>("nazwa")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("numer_ewidencyjny")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("pelnomocnik")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("telefon")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("id_wierzyciela");

                    b.ToTable("Wierzyciele");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<byte>("Type")
                        .HasColumnType("tinyint");

                    b.Property<byte>("Length")
                        .HasColumnType("tinyint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(450)")
                        .HasDefaultValue("");

                    b.HasKey("Type", "Length");

                    b.ToTable("DataType");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<string>("TableName")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(450)");

                    b.Property<byte>("DataType")
                        .HasColumnType("tinyint");

                    b.Property<byte>("DataLength")
                        .HasColumnType("tinyint");

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("TableName", "Name");

                    b.HasIndex("DataType", "DataLength");

                    b.HasIndex("Version", "TableName");

                    b.ToTable("Column");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<string>("Version")
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("UpdateTime")
                        .HasColumnType("datetime2");

                    b.Property<int>("UpdateUserId")
                        .HasColumnType("int");

                    b.HasKey("Version");

                    b.HasIndex("UpdateUserId");

                    b.ToTable("DbVersion");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<string>("Version")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Version", "Name");

                    b.ToTable("Table");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<string>("TableName")
                        .HasColumnType("nvarchar(450)");

                    b.Property<long>("EntityId")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("InsertTime")
                        .HasColumnType("datetime2");

                    b.Property<int>("InsertUserId")
                        .HasColumnType("int");

                    b.HasKey("TableName", "EntityId");

                    b.ToTable("RecordInsert");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<string>("TableName")
                        .HasColumnType("nvarchar(450)");

                    b.Property<long>("EntityId")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("UpdateTime")
                        .HasColumnType("datetime2");

                    b.Property<int>("UpdateUserId")
                        .HasColumnType("int");

                    b.HasKey("TableName", "EntityId");

                    b.ToTable("RecordUpdate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<string>("TableName")
                        .HasColumnType("nvarchar(450)");

                    b.Property<long>("EntityId")
                        .HasColumnType("bigint");

                    b.Property<string>("ColumnName")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("OldValueHash")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("TableName", "EntityId", "ColumnName");

                    b.ToTable("ValueUpdate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("Enabled")
                        .HasColumnType("bit");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("Valid")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationState");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<string>("Album")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Instance")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Action")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Album", "Instance", "Action");

                    b.ToTable("Icon");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<string>("Album")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Instance")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("Pid")
                        .HasColumnType("int");

                    b.HasKey("Album", "Instance");

                    b.ToTable("Process");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Name");

                    b.ToTable("Token");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Name", "Value");

                    b.ToTable("OgnivoNotification");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                    b.Property<bool>("CzyPrzekazanyDoKomornika")
                        .HasColumnType("bit");

                    b.Property<bool>("Egzekwowany")
                        .HasColumnType("bit");

                    b.Property<string>("Nazwa")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("NiewyslaneZajecie")
                        .HasColumnType("bit");

                    b.Property<string>("NrRachunku")
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("PrzekazanoKomornikowi")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.HasIndex("NrRachunku");

                    b.ToTable("OgnivoRachunkiBankowe");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                    b.Property<bool>("Egzekwowany")
                        .HasColumnType("bit");

                    b.Property<string>("Nazwa")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("NrBudzetowy")
                        .HasColumnType("bit");

                    b.Property<string>("NrNierezydenta")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NrRachunku")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Pesel")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Regon")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("NrNierezydenta");

                    b.HasIndex("NrRachunku");

                    b.ToTable("OgnivoRachunkiBankoweDluznikow");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                    b.Property<string>("BankKod")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("BankNazwa")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Kierunek")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Nadawca")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NrNumeruWlasnego")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NrWysylajacego")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("PismoTyp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RachunekNieistnieje")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TypKomunikatu")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("WygenerowanaTresc")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("NrNumeruWlasnego");

                    b.HasIndex("NrWysylajacego");

                    b.ToTable("OgnivoResponse");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                    b.Property<bool>("Sprawdzone")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<long>("LpPisma")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("LpPisma"));

                    b.Property<string>("NrNumeruWlasnego")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("LpPisma");

                    b.HasIndex("NrNumeruWlasnego");

                    b.ToTable("OgnivoWyslanePisma");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<long>("LpDluznika")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("LpDluznika"));

                    b.Property<string>("NrNierezydenta")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("LpDluznika");

                    b.HasIndex("NrNierezydenta");

                    b.ToTable("OgnivoWyslanePismaDluznicy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<long>("LpPisma")
                        .HasColumnType("bigint");

                    b.Property<string>("NrNumeruWlasnego")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Tresc")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("LpPisma");

                    b.HasIndex("NrNumeruWlasnego");

                    b.ToTable("OgnivoWyslanePismaTrescPisma");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<long>("LpZajetegoRachunku")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("LpZajetegoRachunku"));

                    b.Property<string>("NrNierezydenta")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NrRachunku")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("WyslanePozajmujecemu")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslanePowiadomienie")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneWnioskoUdostepnienieRachunku")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneWniosekWstrzymanieZajeciaKontaMiesiac")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneWniosekWstrzymanieZajeciaKontaPolRoku")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneWniosekWstrzymanieZajeciaKontaRok")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneWniosekZwolnienieZajeciaKwotyWolnej")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneZapytanieBankowe")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneZawiadomienieBank")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneZawiadomienieDluznika")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneZawiadomienieKomornik")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneZawiadomienieWstrzymanieZajeciaKontaKomornik")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneZawiadomienieWstrzymanieZajeciaKontaUczestnik")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WyslaneZawiadomienieZwolnieniaZajeciaKwotyWolnej")
                        .HasColumnType("datetime2");

                    b.HasKey("LpZajetegoRachunku");

                    b.HasIndex("NrNierezydenta");

                    b.HasIndex("NrRachunku");

                    b.ToTable("OgnivoZajeteRachunki");
                });

            modelBuilder.Entity("Ixnoria.Common.DLL.Models.Shared.Przesylka", b =>
                {
                    b.Property<int>("id_przesylki")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("id_przesylki"));

                    b.Property<string>("nr_kontrolny")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("nr_numer_wlasny")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("odebrano_el")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("odebrano_pap")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("odrzucono_el")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("wyslano_el")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("wyslano_pap")
                        .HasColumnType("datetime2");

                    b.Property<string>("wysylajacy_nr_el")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("id_przesylki");

                    b.ToTable("pp_przesylki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<string>("Key")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Key");

                    b.ToTable("Configuration");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<string>("NrKomorniczy")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NrTelefonu")
                        .HasColumnType("nvarchar(450)");

                    b.Property<byte>("NrSegmentu")
                        .HasColumnType("tinyint");

                    b.Property<byte>("NrWiadomosciWSegmencie")
                        .HasColumnType("tinyint");

                    b.Property<int?>("CalkowitaIloscPrzeslanychSegmentow")
                        .HasColumnType("int");

                    b.Property<string>("Dlr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Wiadomosc")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("WyslanieSMS")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("NrKomorniczy", "NrTelefonu", "NrSegmentu", "NrWiadomosciWSegmencie");

                    b.ToTable("HistoriaWyslanychWiadomosci");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<string>("Nrkomorniczy")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Nrtelefonu")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Nrkomorniczy", "Nrtelefonu");

                    b.ToTable("NumerTelefonu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("DzienObslugi")
                        .HasColumnType("datetime2");

                    b.HasKey("DzienObslugi");

                    b.ToTable("ObsluzoneDni");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                    b.Property<long>("SprawaId")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("WyslaniePierwszegoSMS")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("WyslanieOstatniegoSMS")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("OkresMonitorowania");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                    b.Property<long>("SprawaId")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("WyslanieOstatniegoSMS")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("WyslaniePierwszegoSMS")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("OkresPozaMonitorowaniem");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<long>("PlatnoscId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("PlatnoscId"));

                    b.Property<long>("SprawaId")
                        .HasColumnType("bigint");

                    b.Property<short>("Kwota")
                        .HasColumnType("smallint");

                    b.Property<DateTime?>("WymagalnoscOd")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WymagalnoscPrzedZredukowaniem")
                        .HasColumnType("datetime2");

                    b.HasKey("PlatnoscId");

                    b.HasIndex("SprawaId");

                    b.ToTable("Raty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<long>("Numer")
                        .HasColumnType("bigint");

                    b.Property<bool>("WyswietlPracowniciaOstatniejRaty")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    b.HasKey("Numer");

                    b.ToTable("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<long>("Nrsprawyuczestnika")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Nrsprawyuczestnika"));

                    b.Property<bool>("CzyPotrzebujeMonitorowaniaPlatnosci")
                        .HasColumnType("bit");

                    b.Property<decimal?>("KwotaRaty1Grudzien")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("KwotaRaty2Grudzien")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("KwotaRaty3Grudzien")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("KwotaRaty4Grudzien")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("KwotaRaty5Grudzien")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("KwotaRaty6Grudzien")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("KwotaRaty7Grudzien")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("KwotaRaty8Grudzien")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("KwotaRaty9Grudzien")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("KwotaSplatyWierzyciela")
                        .HasColumnType("decimal(8,2)");

                    b.Property<DateTime?>("OstatniePowiadomienieoZaleglosci")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("PowiadomienieOKonczeniuMaxAktywnosci")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("PowidomienieKoniec")
                        .HasColumnType("datetime2");

                    b.Property<long?>("RataNr")
                        .HasColumnType("bigint");

                    b.Property<long>("SprawaEpu")
                        .HasColumnType("bigint");

                    b.Property<bool?>("Sprawnieodbylopodrukacz")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("WyslanieDoKomorniczegoUmowyOZaliczke")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WystawienieDatyWygasnieciaZaliczek")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("Zaliczka")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("Zalegloscrata")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("Zalegloscsplatawierzyciela")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("Zobowiazaniekosztowe")
                        .HasColumnType("decimal(8,2)");

                    b.HasKey("Nrsprawyuczestnika");

                    b.HasIndex("SprawaEpu");

                    b.ToTable("Uczestnik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("Version", "TableName")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType1")
                        .WithMany()
                        .HasForeignKey("DataType", "DataLength")
                        .IsRequired();

                    b.Navigation("DataType1");

                    b.Navigation("Table");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdateRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdateRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany("Raty")
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany("Uczestnicy")
                        .HasForeignKey("SprawaEpu")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Sprawa");
                });
        }
    }
}
