using System;
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
  partial class InitialKRZStructure
  {
    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
      modelBuilder
          .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
          .HasAnnotation("ProductVersion", "7.0.5")
          .HasAnnotation("Relational:MaxIdentifierLength", 63);

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("agent_wersja")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<DateTime?>("data")
                      .HasColumnType("timestamp without time zone");

            b.Property<bool>("dostep_do_internetu")
                      .HasColumnType("boolean");

            b.Property<string>("drzewo_zadzialan")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<bool>("ekowiedzka_wlaczona")
                      .HasColumnType("boolean");

            b.Property<string>("java_wersja")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("komentarz")
                      .HasColumnType("text");

            b.Property<string>("konfiguracja")
                      .HasColumnType("text");

            b.Property<string>("login")
                      .HasColumnType("text");

            b.Property<string>("nazwa_pliku")
                      .HasColumnType("text");

            b.Property<string>("rodzaj")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("serwer")
                      .HasColumnType("text");

            b.Property<string>("terminal")
                      .HasColumnType("text");

            b.Property<string>("tozsamosc_stanowiska")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("typ")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<bool>("is_processed")
                      .HasColumnType("boolean");

            b.HasKey("id");

            b.ToTable("DiagnosticData");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
          {
            b.Property<int>("ID")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime?>("DataDodania")
                      .HasColumnType("timestamp without time zone");

            b.Property<bool>("DostepnaTylkoWKSR")
                      .HasColumnType("boolean");

            b.Property<int?>("EventID")
                      .HasColumnType("integer");

            b.Property<bool>("JestUkryta")
                      .HasColumnType("boolean");

            b.Property<int?>("MasterID")
                      .HasColumnType("integer");

            b.Property<string>("OpisZagadnienia")
                      .HasColumnType("text");

            b.Property<string>("RodzajZagadnienia")
                      .IsRequired()
                      .HasMaxLength(128)
                      .HasColumnType("character varying(128)");

            b.Property<string>("SystemWprowadzajacy")
                      .HasMaxLength(64)
                      .HasColumnType("character varying(64)");

            b.Property<bool>("TylkoDoOdczytu")
                      .HasColumnType("boolean");

            b.Property<string>("UserName")
                      .IsRequired()
                      .HasMaxLength(64)
                      .HasColumnType("character varying(64)");

            b.Property<int>("eventdatatypeid")
                      .HasColumnType("integer");

            b.HasKey("ID");

            b.ToTable("Adnotacje");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
          {
            b.Property<int>("ID")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Kod")
                      .HasMaxLength(64)
                      .HasColumnType("character varying(64)");

            b.Property<string>("Trescklauzuli")
                      .HasMaxLength(512)
                      .HasColumnType("character varying(512)");

            b.HasKey("ID");

            b.ToTable("KodyKlauzul");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
          {
            b.Property<int>("ID")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("NumerSprawy")
                      .IsRequired()
                      .HasMaxLength(64)
                      .HasColumnType("character varying(64)");

            b.Property<string>("powod")
                      .HasMaxLength(256)
                      .HasColumnType("character varying(256)");

            b.Property<int>("stanowiskoid")
                      .HasColumnType("integer");

            b.Property<int>("userid")
                      .HasColumnType("integer");

            b.HasKey("ID");

            b.ToTable("SprawyBlokowane");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
          {
            b.Property<int>("ID")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<bool?>("PodatekRolki")
                      .HasColumnType("boolean");

            b.Property<int>("WierzycielId")
                      .HasColumnType("integer");

            b.HasKey("ID");

            b.ToTable("Wierzyciele");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<int>("dbversionid")
                      .HasColumnType("integer");

            b.Property<string>("name")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<DateTime>("ts")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("id");

            b.ToTable("DataType");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime?>("dbts")
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("extdbversionid")
                      .HasColumnType("integer");

            b.Property<int>("extensiontableid")
                      .HasColumnType("integer");

            b.Property<string>("name")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("typeid")
                      .HasColumnType("integer");

            b.HasKey("id");

            b.ToTable("ExtColumn");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.HasKey("id");

            b.ToTable("ExtDbVersion");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime?>("dbts")
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("extdbversionid")
                      .HasColumnType("integer");

            b.Property<string>("name")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("id");

            b.ToTable("ExtTable");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime?>("ts")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("tt")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("user_id")
                      .HasColumnType("text");

            b.HasKey("id");

            b.ToTable("RecordInsert");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime?>("ts")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("tt")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("user_id")
                      .HasColumnType("text");

            b.HasKey("id");

            b.ToTable("RecordUpdate");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime?>("newvalue_date")
                      .HasColumnType("timestamp without time zone");

            b.Property<double?>("newvalue_double")
                      .HasColumnType("double precision");

            b.Property<string>("newvalue_string")
                      .HasColumnType("text");

            b.Property<DateTime?>("oldvalue_date")
                      .HasColumnType("timestamp without time zone");

            b.Property<double?>("oldvalue_double")
                      .HasColumnType("double precision");

            b.Property<string>("oldvalue_string")
                      .HasColumnType("text");

            b.Property<int>("recordupdateid")
                      .HasColumnType("integer");

            b.HasKey("id");

            b.ToTable("ValueUpdate");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("AnnouncementID")
                      .HasColumnType("text");

            b.Property<string>("ApplicationNumber")
                      .HasColumnType("text");

            b.Property<int>("CategoryIndex")
                      .HasColumnType("integer");

            b.Property<string>("CloseReason")
                      .HasColumnType("text");

            b.Property<DateTime?>("CloseTime")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("Comment")
                      .HasColumnType("text");

            b.Property<string>("CreatorInfo")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("CreatorInfoMarked")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<DateTime>("CreatorInfoMarkedSaveTime")
                      .HasColumnType("timestamp without time zone");

            b.Property<DateTime?>("DeleteTimestamp")
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("HallIndex")
                      .HasColumnType("integer");

            b.Property<string>("MarkedCreator")
                      .HasColumnType("text");

            b.Property<DateTime>("OpenTime")
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("SubcategoryIndex")
                      .HasColumnType("integer");

            b.Property<int>("UserId")
                      .HasColumnType("integer");

            b.HasKey("id");

            b.ToTable("Announcement");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
          {
            b.Property<int?>("SubcategoryIndex")
                      .HasColumnType("integer");

            b.Property<string>("Category")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("CategoryCode")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("CategoryIndex")
                      .HasColumnType("integer");

            b.Property<bool>("Deleted")
                      .HasColumnType("boolean");

            b.Property<bool>("IsSubcategory")
                      .HasColumnType("boolean");

            b.Property<bool>("showInExtSite")
                      .HasColumnType("boolean");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
          {
            b.Property<int?>("HallIndex")
                      .HasColumnType("integer");

            b.Property<bool>("Deleted")
                      .HasColumnType("boolean");

            b.Property<string>("Subcategory")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("SubcategoryCode")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("SubcategoryId")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<int?>("AnnouncementId")
                      .HasColumnType("integer");

            b.Property<string>("DebtorBirthPlace")
                      .HasColumnType("text");

            b.Property<DateTime?>("DebtorBirthTime")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("DebtorData")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<DateTime>("DebtorDataChangeTime")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("DebtorIdNumber")
                      .HasColumnType("text");

            b.Property<string>("DebtorIdType")
                      .HasColumnType("text");

            b.Property<string>("DebtorName")
                      .HasColumnType("text");

            b.Property<string>("DebtorPesel")
                      .HasColumnType("text");

            b.Property<int?>("DebtorStatusId")
                      .HasColumnType("integer");

            b.Property<int?>("DecisionPublishTypeId")
                      .HasColumnType("integer");

            b.Property<int?>("DecisionTypeId")
                      .HasColumnType("integer");

            b.Property<bool>("IsLegalPerson")
                      .HasColumnType("boolean");

            b.Property<int>("Order")
                      .HasColumnType("integer");

            b.Property<string>("RecognisedDebtorData")
                      .HasColumnType("text");

            b.Property<int>("ResolutionId")
                      .HasColumnType("integer");

            b.Property<DateTime?>("SearchDate")
                      .HasColumnType("timestamp without time zone");

            b.Property<DateTime?>("SearchNotePublishTimeInIIT")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("SearchNumber")
                      .HasColumnType("text");

            b.Property<int>("SearchTypeId")
                      .HasColumnType("integer");

            b.Property<DateTime?>("TimeOfDecisionIssuance")
                      .HasColumnType("timestamp without time zone");

            b.Property<DateTime?>("TimeOfServicePublishOfRemotePerformanceDecisionInIIT")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("id");

            b.ToTable("Debtor");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
          {
            b.Property<int>("StatusId")
                      .HasColumnType("integer");

            b.Property<bool>("Deleted")
                      .HasColumnType("boolean");

            b.Property<string>("Status")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("StatusCode")
                      .IsRequired()
                      .HasColumnType("text");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
          {
            b.Property<int>("DecisionTypeId")
                      .HasColumnType("integer");

            b.Property<bool>("Deleted")
                      .HasColumnType("boolean");

            b.Property<string>("DecisionType")
                      .IsRequired()
                      .HasColumnType("text");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<int?>("AnnouncementId")
                      .HasColumnType("integer");

            b.Property<DateTime?>("DebtorTime")
                      .IsRequired()
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("DecisionsFilesAmount")
                      .HasColumnType("integer");

            b.Property<int>("DisruptionAmount")
                      .HasColumnType("integer");

            b.Property<int>("EnforcementsAmount")
                      .HasColumnType("integer");

            b.Property<string>("FileName")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<byte[]>("FileReport")
                      .IsRequired()
                      .HasColumnType("bytea");

            b.Property<int>("FilesSentAmount")
                      .HasColumnType("integer");

            b.Property<int>("FoundDebtorsAmount")
                      .HasColumnType("integer");

            b.Property<DateTime>("GenerateFileTime")
                      .HasColumnType("timestamp without time zone");

            b.Property<DateTime>("GeneratePdfFileTime")
                      .HasColumnType("timestamp without time zone");

            b.Property<bool>("IsReportOK")
                      .HasColumnType("boolean");

            b.Property<string>("PdfFileName")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<byte[]>("PdfFileReport")
                      .IsRequired()
                      .HasColumnType("bytea");

            b.Property<bool>("PreviouslyAnnouncedFilesAmount")
                      .HasColumnType("boolean");

            b.Property<int>("ResolutionId")
                      .HasColumnType("integer");

            b.Property<int>("SuccessSent")
                      .HasColumnType("integer");

            b.HasKey("id");

            b.ToTable("Report");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Details")
                      .HasColumnType("text");

            b.Property<string>("State")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Name")
                      .HasColumnType("text");

            b.HasKey("id");

            b.ToTable("ConfigurationState");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("base64key")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("type")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("id");

            b.ToTable("EncryptionKey");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
          {
            b.Property<int?>("GroupNumber")
                      .HasColumnType("integer");

            b.Property<byte[]>("Image")
                      .IsRequired()
                      .HasColumnType("bytea");

            b.Property<bool>("IsCategory")
                      .HasColumnType("boolean");

            b.Property<string>("ItemIdentifier")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Name")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<bool>("Wanted")
                      .HasColumnType("boolean");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<int>("ProcessID")
                      .HasColumnType("integer");

            b.Property<DateTime?>("StartTime")
                      .HasColumnType("timestamp without time zone");

            b.Property<DateTime?>("StopTime")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("id");

            b.ToTable("Process");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("token")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("id");

            b.ToTable("Token");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<bool>("ConfirmationNotification")
                      .HasColumnType("boolean");

            b.Property<string>("ConfirmationText")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<DateTime?>("NotificationDate")
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("NotificationId")
                      .HasColumnType("integer");

            b.Property<string>("NotificationMessage")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("NotificationType")
                      .HasColumnType("integer");

            b.Property<string>("ReferencedItemGuid")
                      .HasColumnType("text");

            b.Property<string>("SettlementId")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("OgnivoNotification");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
          {
            b.Property<int>("id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("NazwaRachunku")
                      .HasColumnType("text");

            b.Property<string>("NumerRachunku")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("id");

            b.ToTable("OgnivoRachunekBankowy");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("DebtorRef")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("NumerRachunku")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("OgnivoRachunekBankowyDluznika");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime?>("Czas")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("NazwaPliku")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("TypOdpowiedzi")
                      .HasColumnType("integer");

            b.HasKey("Id");

            b.ToTable("OgnivoResponse");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
          {
            b.Property<Guid>("Id")
                      .HasColumnType("uuid");

            b.Property<DateTime?>("DataPrzeslaniaDanychNaPlatformeOgnivo")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("IdSprawyPlaformyOgnivo")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("IdSprawyWSystemie")
                      .HasColumnType("integer");

            b.Property<DateTime?>("Ts")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("Id");

            b.ToTable("OgnivoSprawdzoneOdpowiedzi");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
          {
            b.Property<Guid>("Id")
                      .HasColumnType("uuid");

            b.Property<string>("ContentGuid")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("IdSprawyPlaformyOgnivo")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("IdSprawyWSystemie")
                      .HasColumnType("integer");

            b.Property<DateTime?>("Ts")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("Id");

            b.ToTable("OgnivoWyslanePismo");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Identification")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("PismoGuid")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("OgnivoWyslanePismoDluznik");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("NazwaPliku")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("PismoGuid")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("StatusWysylki")
                      .HasColumnType("integer");

            b.Property<string>("TrescGuid")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("UrzadOdbiorcaGuid")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("OgnivoWyslanePismoTresc");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("DebtorRef")
                      .HasColumnType("text");

            b.Property<byte[]>("Dokument")
                      .IsRequired()
                      .HasColumnType("bytea");

            b.Property<string>("SettlementId")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("OgnivoZajetyRachunek");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Adnotacja")
                      .HasColumnType("text");

            b.Property<string>("DomyslnyWezelZwrotnyId")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("EpuId")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Epo")
                      .HasColumnType("text");

            b.Property<string>("FormaNadania")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("IdSprawyWSystemieSrodowiskowym")
                      .HasColumnType("integer");

            b.Property<DateTime?>("LastChange")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("LastEvent")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<DateTime?>("NadanieNaPlatforme")
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("NadawcaId")
                      .HasColumnType("integer");

            b.Property<string>("Nip")
                      .HasColumnType("text");

            b.Property<string>("NipNadawcy")
                      .HasColumnType("text");

            b.Property<string>("NumerPrzesylki")
                      .HasColumnType("text");

            b.Property<string>("Pesel")
                      .HasColumnType("text");

            b.Property<char>("Priorytet")
                      .HasColumnType("character(1)");

            b.Property<DateTime?>("Ts")
                      .IsRequired()
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("Uid")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<DateTime?>("WaznyDo")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("Id");

            b.ToTable("Przesylka");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Adresat")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Datawydruku")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Identyfikator")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("IdentyfikatorPisma")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<bool>("Tresc")
                      .HasColumnType("boolean");

            b.Property<string>("Uidpisma")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("PrzesylkaPisma");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Adnotacja")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Kod")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Lokalizacja")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("PrzesylkaId")
                      .HasColumnType("integer");

            b.Property<string>("RodzajZdarzenia")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Status")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<DateTime>("Ts")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("Uid")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<DateTime>("Upload")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("Id");

            b.ToTable("PrzesylkaZdarzenia");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Kod")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Przyczyna")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Zdarzenie")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("RodzajeZdarzenPrzesylki");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Description")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("RegistryKey")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("SetByDefault")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Tag")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("Configuration");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b =>
          {
            b.Property<int>("RecordId")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Application")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<int>("Id")
                      .HasColumnType("integer");

            b.Property<string>("Identifier")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("IdentifierType")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Table")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("RecordId");

            b.ToTable("ThirdPartyIdentifier");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime>("CzasWyslania")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("CzyPoprawna")
                      .HasColumnType("text");

            b.Property<int>("IdWczesniejszejWiadomosci")
                      .HasColumnType("integer");

            b.Property<int>("NatychmiastowySms")
                      .HasColumnType("integer");

            b.Property<string>("NrTelefonu")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Status")
                      .HasColumnType("text");

            b.Property<string>("Tresc")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("TypWiadomosci")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Uczestnik")
                      .HasColumnType("text");

            b.Property<int>("WiadomoscId")
                      .HasColumnType("integer");

            b.HasKey("Id");

            b.ToTable("HistoriaWiadomosci");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<int>("UczestnikId")
                      .HasColumnType("integer");

            b.HasKey("Id");

            b.ToTable("NumerTelefonu");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
          {
            b.Property<DateTime>("Dzien")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("Dzien");

            b.ToTable("ObsluzonyDzien");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<int>("DlugoscOkresu")
                      .HasColumnType("integer");

            b.Property<DateTime?>("OstatnioWyslano")
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("Sprawa")
                      .HasColumnType("integer");

            b.Property<DateTime>("SprawaDataPrzyjecia")
                      .HasColumnType("timestamp without time zone");

            b.Property<DateTime>("SprawaMonitoringOd")
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("StatusWymaganychInformacji")
                      .HasColumnType("integer");

            b.HasKey("Id");

            b.ToTable("OkresMonitorowania", null, t =>
                      {
                        t.HasCheckConstraint("CK_OkresMonitorowania_StatusWymaganychInformacji", "\"StatusWymaganychInformacji\" IN (0,1,2)");
                      });
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime?>("Koniec")
                      .HasColumnType("timestamp without time zone");

            b.Property<DateTime?>("Poczatek")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("Id");

            b.ToTable("OkresPozaMonitorowaniem");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<decimal>("Kwota")
                      .HasColumnType("numeric");

            b.Property<int>("OkresMonitorowaniaId")
                      .HasColumnType("integer");

            b.Property<DateTime>("Termin")
                      .HasColumnType("timestamp without time zone");

            b.HasKey("Id");

            b.ToTable("Rata");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime>("DataPrzyjecia")
                      .HasColumnType("timestamp without time zone");

            b.Property<DateTime>("DataZamkniecia")
                      .HasColumnType("timestamp without time zone");

            b.Property<int>("OrgOrzekajacyDec")
                      .HasColumnType("integer");

            b.Property<string>("RodzajPostepowania")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("Sprawa");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<int>("FkSmartSMS")
                      .HasColumnType("integer");

            b.Property<string>("Nazwisko")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Nazwisko2")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Pesel")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("Typ")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("Uczestnik");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime?>("DataRejestracjiPliku")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("IdentyfikatorPlatformyZus")
                      .HasColumnType("text");

            b.Property<string>("NazwaPliku")
                      .HasColumnType("text");

            b.Property<string>("PrzyczynaNieprzypisania")
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("ZusillaNierozpoznanyPlik");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("CelOdpowiedzi")
                      .HasColumnType("text");

            b.Property<string>("DlaKogo")
                      .HasColumnType("text");

            b.Property<string>("DowolnyIdentyfikatorOdpowiedzi")
                      .HasColumnType("text");

            b.Property<string>("IdentyfikatorSystemuS")
                      .HasColumnType("text");

            b.Property<string>("OnkIdentyfikatorSerwera")
                      .HasColumnType("text");

            b.Property<int>("SrodowiskowySystemADC")
                      .HasColumnType("integer");

            b.Property<int>("SrodowiskowySystemKRZ")
                      .HasColumnType("integer");

            b.Property<string>("StatusPublikacji")
                      .HasColumnType("text");

            b.Property<DateTime?>("StatusWgIIT")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("SymbolSadu")
                      .HasColumnType("text");

            b.Property<string>("TypWysylki")
                      .HasColumnType("text");

            b.Property<string>("ZusIdentyfikatorPliku")
                      .HasColumnType("text");

            b.HasKey("Id");

            b.HasIndex("SrodowiskowySystemKRZ");

            b.ToTable("ZusillaOdpowiedz");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Email")
                      .HasColumnType("text");

            b.Property<string>("Identyfikator")
                      .HasColumnType("text");

            b.Property<string>("IdentyfikatorTypu")
                      .HasColumnType("text");

            b.Property<string>("ImieFragment1")
                      .HasColumnType("text");

            b.Property<string>("ImieFragment2")
                      .HasColumnType("text");

            b.Property<string>("Nazwisko")
                      .HasColumnType("text");

            b.Property<string>("NumerTelefonu")
                      .HasColumnType("text");

            b.Property<string>("Oznaczenie")
                      .HasColumnType("text");

            b.Property<string>("TypIdentyfikatora")
                      .HasColumnType("text");

            b.Property<int>("ZusillaOdpowiedzId")
                      .HasColumnType("integer");

            b.HasKey("Id");

            b.HasIndex("ZusillaOdpowiedzId");

            b.ToTable("ZusillaOdpowiedzOsobaZglaszajaca");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<DateTime>("DataRejestracjiPliku")
                      .HasColumnType("timestamp without time zone");

            b.Property<string>("IdentyfikatorPlatformyZUS")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("NazwaPliku")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("PrzyczynaNieprzypisania")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("ZusillaPlikNiebedacyOdpowiedzia");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("DataPrzetwarzaniaPliku")
                      .HasColumnType("text");

            b.Property<bool>("DostarczonyDoJemPl")
                      .HasColumnType("boolean");

            b.Property<string>("IdentyfikatorPlatformyZUSillaPlik")
                      .HasColumnType("text");

            b.Property<string>("IdentyfikatorPlikuOdpowiedziZUSilla")
                      .HasColumnType("text");

            b.Property<bool?>("OczekujeNaWyslanieDoJemPl")
                      .HasColumnType("boolean");

            b.Property<bool?>("WyslanoDoPisma")
                      .HasColumnType("boolean");

            b.Property<bool?>("WyslanoDoPismaAdc")
                      .HasColumnType("boolean");

            b.Property<bool?>("WyslanoDoPismaKrz")
                      .HasColumnType("boolean");

            b.HasKey("Id");

            b.ToTable("ZusillaPliki");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("Identyfikator")
                      .HasColumnType("text");

            b.Property<string>("NazwaRachunku")
                      .HasColumnType("text");

            b.Property<string>("NumerRachunku")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("ZusillaRachunek");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd()
                      .HasColumnType("integer");

            b.Property<string>("DebtorRef")
                      .IsRequired()
                      .HasColumnType("text");

            b.Property<string>("NumerRachunku")
                      .IsRequired()
                      .HasColumnType("text");

            b.HasKey("Id");

            b.ToTable("ZusillaRachunekDluznik");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "extdbversion")
                      .WithMany("extcolumns")
                      .HasForeignKey("extdbversionid")
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "extensiontable")
                      .WithMany("extcolumns")
                      .HasForeignKey("extensiontableid")
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired();

            b.Navigation("extdbversion");

            b.Navigation("extensiontable");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "recordinsertext")
                      .WithOne("recordinsert")
                      .HasForeignKey("Ixnoria.Common.DAL.Models.History.RecordInsert", "id")
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired();

            b.Navigation("recordinsertext");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "recordupdateext")
                      .WithOne("recordupdate")
                      .HasForeignKey("Ixnoria.Common.DAL.Models.History.RecordUpdate", "id")
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired();

            b.Navigation("recordupdateext");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "recordupdate")
                      .WithMany("valueupdates")
                      .HasForeignKey("recordupdateid")
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired();

            b.Navigation("recordupdate");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "Category")
                      .WithMany()
                      .HasForeignKey("CategoryIndex")
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", "Subcategory")
                      .WithMany()
                      .HasForeignKey("SubcategoryIndex")
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired();

            b.Navigation("Category");

            b.Navigation("Subcategory");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", null)
                      .WithMany("SubcategoryList")
                      .HasForeignKey("SubcategoryIndex");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", null)
                      .WithMany("Komunikaty")
                      .HasForeignKey("Id");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", null)
                      .WithMany("RachunkiZwolnione")
                      .HasForeignKey("Id");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                      .WithMany("Odpowiedzi")
                      .HasForeignKey("Id");

            b.Navigation("Pismo");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                      .WithMany("Dluznicy")
                      .HasForeignKey("Id");

            b.Navigation("Pismo");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                      .WithMany("Tresci")
                      .HasForeignKey("Id");

            b.Navigation("Pismo");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", null)
                      .WithMany("RachunkiZajete")
                      .HasForeignKey("Id");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
          {
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                      .WithMany("PrzesylkaZdarzenias")
                      .HasForeignKey("PrzesylkaId")
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired();

            b.Navigation("Przesylka");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", null)
                      .WithMany("HistoriaWiadomosciList")
                      .HasForeignKey("Id");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null)
                      .WithMany("NumeryTelefonu")
                      .HasForeignKey("UczestnikId");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                      .WithMany("OkresyMonitorowania")
                      .HasForeignKey("Id")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                      .WithMany("PozaMonitorowaniem")
                      .HasForeignKey("Id");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", null)
                      .WithMany("Raty")
                      .HasForeignKey("OkresMonitorowaniaId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                      .WithMany("Uczestnictwo")
                      .HasForeignKey("Id");
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
          {
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
          {
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
          {
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
          {
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
          {
          });

      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
          {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                .WithMany("ListaDluznikowZusilla")
                .HasForeignKey("Id")
                .OnDelete(DeleteBehavior.Cascade);
          });
#pragma warning restore 612, 618
    }
  }
}
