#pragma warning disable 1591

using System;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20231017123355_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", global::Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .HasAnnotation("ProductVersion", "7.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("CreateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("EventId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.ToTable("DiagnosticData", "diagnostic");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("NazwaObiektu")
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<long?>("NumerIdObiektuDok")
                        .HasColumnType("bigint");

                    b.Property<long>("NumerWwwWierzytelnosci")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("TimestampZatwierdzenia")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long?>("WierzycielId")
                        .HasColumnType("bigint");

                    b.Property<string>("Wspolny")
                        .IsRequired()
                        .HasMaxLength(1)
                        .HasColumnType("character varying(1)");

                    b.Property<long>("ZatwierdzajacyId")
                        .HasColumnType("bigint");

                    b.Property<string>("ZatwierdzajacyNazwa")
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<string>("ZatwierdzajacyStanowisko")
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<string>("Zatwierdzony")
                        .IsRequired()
                        .HasMaxLength(1)
                        .HasColumnType("character varying(1)");

                    b.HasKey("Id");

                    b.ToTable("Adnotacje", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("KlauzulaKod")
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<long?>("NumerIdObiektuDok")
                        .HasColumnType("bigint");

                    b.Property<long>("NumerWwwWierzytelnosci")
                        .HasColumnType("bigint");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasMaxLength(1)
                        .HasColumnType("character varying(1)");

                    b.Property<DateTime>("TimestampZatwierdzenia")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long?>("WierzycielId")
                        .HasColumnType("bigint");

                    b.Property<long>("ZatwierdzajacyId")
                        .HasColumnType("bigint");

                    b.Property<string>("ZatwierdzajacyNazwa")
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<string>("ZatwierdzajacyStanowisko")
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.HasKey("Id");

                    b.ToTable("KodyKlauzul", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("BlokoweStartTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("ModulNazwa")
                        .IsRequired()
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<string>("TagNazwa")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("character varying(40)");

                    b.HasKey("Id");

                    b.ToTable("SprawyBlokowane", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Imie")
                        .IsRequired()
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<string>("Miasto")
                        .IsRequired()
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasMaxLength(65)
                        .HasColumnType("character varying(65)");

                    b.Property<string>("NrKrs")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("character varying(15)");

                    b.Property<string>("NrTelefonu")
                        .IsRequired()
                        .HasMaxLength(25)
                        .HasColumnType("character varying(25)");

                    b.Property<string>("SygnWierz")
                        .IsRequired()
                        .HasMaxLength(25)
                        .HasColumnType("character varying(25)");

                    b.HasKey("Id");

                    b.ToTable("Wierzyciele", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("DataType", "history");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "unknown"
                        },
                        new
                        {
                            Id = 1,
                            Name = "integer"
                        },
                        new
                        {
                            Id = 2,
                            Name = "date"
                        },
                        new
                        {
                            Id = 3,
                            Name = "string"
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("Type")
                        .HasColumnType("integer");

                    b.Property<long?>("ValueId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ExtColumn", "history");

                    b.HasData(
                        new
                        {
                            Id = 1L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.Announcement",
                            Type = 0
                        },
                        new
                        {
                            Id = 2L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory",
                            Type = 0
                        },
                        new
                        {
                            Id = 3L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory",
                            Type = 0
                        },
                        new
                        {
                            Id = 4L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.Debtor",
                            Type = 0
                        },
                        new
                        {
                            Id = 5L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.DecisionType",
                            Type = 0
                        },
                        new
                        {
                            Id = 6L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.Report",
                            Type = 0
                        },
                        new
                        {
                            Id = 7L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.ConfigurationState",
                            Type = 0
                        },
                        new
                        {
                            Id = 8L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.EncryptionKey",
                            Type = 0
                        },
                        new
                        {
                            Id = 9L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.Icon",
                            Type = 0
                        },
                        new
                        {
                            Id = 10L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.Process",
                            Type = 0
                        },
                        new
                        {
                            Id = 11L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.Token",
                            Type = 0
                        },
                        new
                        {
                            Id = 12L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification",
                            Type = 0
                        },
                        new
                        {
                            Id = 13L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota",
                            Type = 0
                        },
                        new
                        {
                            Id = 14L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy",
                            Type = 0
                        },
                        new
                        {
                            Id = 15L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika",
                            Type = 0
                        },
                        new
                        {
                            Id = 16L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse",
                            Type = 0
                        },
                        new
                        {
                            Id = 17L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi",
                            Type = 0
                        },
                        new
                        {
                            Id = 18L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo",
                            Type = 0
                        },
                        new
                        {
                            Id = 19L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik",
                            Type = 0
                        },
                        new
                        {
                            Id = 20L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc",
                            Type = 0
                        },
                        new
                        {
                            Id = 21L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek",
                            Type = 0
                        },
                        new
                        {
                            Id = 22L,
                            Name = "Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka",
                            Type = 0
                        },
                        new
                        {
                            Id = 23L,
                            Name = "Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo",
                            Type = 0
                        },
                        new
                        {
                            Id = 24L,
                            Name = "Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia",
                            Type = 0
                        },
                        new
                        {
                            Id = 25L,
                            Name = "Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki",
                            Type = 0
                        },
                        new
                        {
                            Id = 26L,
                            Name = "Ixnoria.Common.DAL.Models.Shared.Configuration",
                            Type = 0
                        },
                        new
                        {
                            Id = 27L,
                            Name = "Ixnoria.Common.DAL.Models.Shared.CustomData",
                            Type = 0
                        },
                        new
                        {
                            Id = 28L,
                            Name = "Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier",
                            Type = 0
                        },
                        new
                        {
                            Id = 29L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci",
                            Type = 0
                        },
                        new
                        {
                            Id = 30L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu",
                            Type = 0
                        },
                        new
                        {
                            Id = 31L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien",
                            Type = 0
                        },
                        new
                        {
                            Id = 32L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania",
                            Type = 0
                        },
                        new
                        {
                            Id = 33L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem",
                            Type = 0
                        },
                        new
                        {
                            Id = 34L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.Rata",
                            Type = 0
                        },
                        new
                        {
                            Id = 35L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.Sprawa",
                            Type = 0
                        },
                        new
                        {
                            Id = 36L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik",
                            Type = 0
                        },
                        new
                        {
                            Id = 37L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.Case",
                            Type = 0
                        },
                        new
                        {
                            Id = 38L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.Debtor",
                            Type = 0
                        },
                        new
                        {
                            Id = 39L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress",
                            Type = 0
                        },
                        new
                        {
                            Id = 40L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate",
                            Type = 0
                        },
                        new
                        {
                            Id = 41L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.Installment",
                            Type = 0
                        },
                        new
                        {
                            Id = 42L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.Message",
                            Type = 0
                        },
                        new
                        {
                            Id = 43L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod",
                            Type = 0
                        },
                        new
                        {
                            Id = 44L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber",
                            Type = 0
                        },
                        new
                        {
                            Id = 45L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod",
                            Type = 0
                        },
                        new
                        {
                            Id = 46L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik",
                            Type = 0
                        },
                        new
                        {
                            Id = 47L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz",
                            Type = 0
                        },
                        new
                        {
                            Id = 48L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca",
                            Type = 0
                        },
                        new
                        {
                            Id = 49L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia",
                            Type = 0
                        },
                        new
                        {
                            Id = 50L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki",
                            Type = 0
                        },
                        new
                        {
                            Id = 51L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek",
                            Type = 0
                        },
                        new
                        {
                            Id = 52L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik",
                            Type = 0
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("DbType")
                        .HasColumnType("integer");

                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long>("LastVersion")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersion", "history");

                    b.HasData(
                        new
                        {
                            Id = 1L,
                            DbType = 0,
                            LastUpdate = new DateTime(2023, 10, 17, 10, 33, 55, 27, DateTimeKind.Utc).AddTicks(7366),
                            LastVersion = 1L
                        },
                        new
                        {
                            Id = 2L,
                            DbType = 1,
                            LastUpdate = new DateTime(2023, 10, 17, 10, 33, 55, 27, DateTimeKind.Utc).AddTicks(7375),
                            LastVersion = 1L
                        },
                        new
                        {
                            Id = 3L,
                            DbType = 2,
                            LastUpdate = new DateTime(2023, 10, 17, 10, 33, 55, 27, DateTimeKind.Utc).AddTicks(7379),
                            LastVersion = 1L
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("ExtTable", "history");

                    b.HasData(
                        new
                        {
                            Id = 1L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.Announcement"
                        },
                        new
                        {
                            Id = 2L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory"
                        },
                        new
                        {
                            Id = 3L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory"
                        },
                        new
                        {
                            Id = 4L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.Debtor"
                        },
                        new
                        {
                            Id = 5L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.DecisionType"
                        },
                        new
                        {
                            Id = 6L,
                            Name = "Ixnoria.Common.DAL.Models.KRZ.Report"
                        },
                        new
                        {
                            Id = 7L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.ConfigurationState"
                        },
                        new
                        {
                            Id = 8L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.EncryptionKey"
                        },
                        new
                        {
                            Id = 9L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.Icon"
                        },
                        new
                        {
                            Id = 10L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.Process"
                        },
                        new
                        {
                            Id = 11L,
                            Name = "Ixnoria.Common.DAL.Models.Launcher.Token"
                        },
                        new
                        {
                            Id = 12L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification"
                        },
                        new
                        {
                            Id = 13L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota"
                        },
                        new
                        {
                            Id = 14L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy"
                        },
                        new
                        {
                            Id = 15L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika"
                        },
                        new
                        {
                            Id = 16L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse"
                        },
                        new
                        {
                            Id = 17L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi"
                        },
                        new
                        {
                            Id = 18L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo"
                        },
                        new
                        {
                            Id = 19L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik"
                        },
                        new
                        {
                            Id = 20L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc"
                        },
                        new
                        {
                            Id = 21L,
                            Name = "Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek"
                        },
                        new
                        {
                            Id = 22L,
                            Name = "Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka"
                        },
                        new
                        {
                            Id = 23L,
                            Name = "Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo"
                        },
                        new
                        {
                            Id = 24L,
                            Name = "Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia"
                        },
                        new
                        {
                            Id = 25L,
                            Name = "Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki"
                        },
                        new
                        {
                            Id = 26L,
                            Name = "Ixnoria.Common.DAL.Models.Shared.Configuration"
                        },
                        new
                        {
                            Id = 27L,
                            Name = "Ixnoria.Common.DAL.Models.Shared.CustomData"
                        },
                        new
                        {
                            Id = 28L,
                            Name = "Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier"
                        },
                        new
                        {
                            Id = 29L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci"
                        },
                        new
                        {
                            Id = 30L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu"
                        },
                        new
                        {
                            Id = 31L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien"
                        },
                        new
                        {
                            Id = 32L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania"
                        },
                        new
                        {
                            Id = 33L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem"
                        },
                        new
                        {
                            Id = 34L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.Rata"
                        },
                        new
                        {
                            Id = 35L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.Sprawa"
                        },
                        new
                        {
                            Id = 36L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik"
                        },
                        new
                        {
                            Id = 37L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.Case"
                        },
                        new
                        {
                            Id = 38L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.Debtor"
                        },
                        new
                        {
                            Id = 39L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress"
                        },
                        new
                        {
                            Id = 40L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate"
                        },
                        new
                        {
                            Id = 41L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.Installment"
                        },
                        new
                        {
                            Id = 42L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.Message"
                        },
                        new
                        {
                            Id = 43L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod"
                        },
                        new
                        {
                            Id = 44L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber"
                        },
                        new
                        {
                            Id = 45L,
                            Name = "Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod"
                        },
                        new
                        {
                            Id = 46L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik"
                        },
                        new
                        {
                            Id = 47L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz"
                        },
                        new
                        {
                            Id = 48L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca"
                        },
                        new
                        {
                            Id = 49L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia"
                        },
                        new
                        {
                            Id = 50L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki"
                        },
                        new
                        {
                            Id = 51L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek"
                        },
                        new
                        {
                            Id = 52L,
                            Name = "Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik"
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long>("DataVersion")
                        .HasColumnType("bigint");

                    b.Property<long>("InsertedId")
                        .HasColumnType("bigint");

                    b.Property<long>("TableId")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("RecordInsert", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long>("DataVersion")
                        .HasColumnType("bigint");

                    b.Property<long>("TableId")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("RecordUpdate", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long>("ColumnId")
                        .HasColumnType("bigint");

                    b.Property<long>("Parent")
                        .HasColumnType("bigint");

                    b.Property<long>("RecordUpdateId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ValueDateId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ValueIntegerId")
                        .HasColumnType("bigint");

                    b.Property<long?>("ValueStringId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ValueUpdate", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", BuildAnnouncement);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", BuildAnnouncementCategory);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", BuildAnnouncementSubcategory);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", BuildKrzDebtor);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", BuildDebtorLastCheckStatus);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", BuildDebtorStatus);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", BuildDecisionType);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", BuildReport);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", BuildConfigurationState);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", BuildEncryptionKey);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", BuildIcon);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", BuildProcess);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", BuildToken);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotification);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota", BuildOgnivoPismoKwota);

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

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", BuildConfiguration);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", BuildCustomData);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", BuildThirdPartyIdentifier);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosci);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonu);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", BuildObsluzonyDzien);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowania);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniem);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRata);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", BuildSprawa);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnik);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", BuildCase);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", BuildSmartSms2Debtor);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", BuildEmailAddress);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", BuildHandledDate);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", BuildInstallment);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", BuildMessage);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", BuildMonitoringPeriod);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", BuildPhoneNumber);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", BuildUnmonitoringPeriod);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlik);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedz);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajaca);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedzia);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", BuildZusillaPliki);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunek);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", BuildZusillaRachunekDluznik);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", BuildExtColumnRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdateRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdateRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("Announcements", "public");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("AnnouncementSubcategories", "public");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<string>("GuidZapytania")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text")
                        .HasDefaultValueSql("gen_random_uuid()");

                    b.Property<int>("DirectDebitCaseId")
                        .HasColumnType("integer");

                    b.Property<int>("IloscDni")
                        .HasColumnType("integer");

                    b.Property<string>("Nip")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("character varying(10)");

                    b.Property<string>("NrWRepo")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("character varying(15)");

                    b.Property<string>("Pesel")
                        .IsRequired()
                        .HasMaxLength(11)
                        .HasColumnType("character varying(11)");

                    b.Property<string>("RodzajOkresu")
                        .HasMaxLength(16)
                        .HasColumnType("character varying(16)");

                    b.Property<string>("TypPrzeslania")
                        .HasMaxLength(16)
                        .HasColumnType("character varying(16)");

                    b.HasKey("GuidZapytania");

                    b.ToTable("OgnivoNotifications", "public");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoKwota", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("OgnivoPismoKwota", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("OgnivoRachunekBankowyDluznika", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("Response", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("OgnivoWyslanePismoDluznik", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("OgnivoWyslanePismoTresc", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("OgnivoZajetyRachunek", "ognivo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("Przesylka", "pocztapolska");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("PrzesylkaZdarzenia", "pocztapolska");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("HistoriaWiadomosci", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("NumerTelefonu", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("OkresMonitorowania", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("OkresPozaMonitorowaniem", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("Raty", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("Uczestnicy", "smartsms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.ToTable("Debtors", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("EmailAddresses", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("Installments", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", b =>
                {
                    b.Property<long>("RecordId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("CaseId")
                        .HasColumnType("integer");

                    b.HasKey("RecordId");

                    b.ToTable("SmsHistory", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("MonitoringPeriods", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("PhoneNumbers", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("UnmonitoringPeriods", "smartsms2");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ZusillaNierozpoznanyPlik", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ZusillaOdpowiedz", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ZusillaOdpowiedzOsobaZglaszajaca", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ZusillaPlikNiebedacyOdpowiedzia", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ZusillaRachunek", "zusilla");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.ToTable("ZusillaRachunekDluznik", "zusilla");
                });
#pragma warning restore 612, 618
        }
    }
}
