using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20221125072031_AddedColumnToPocztaPolskaPrzesylka")]
    partial class AddedColumnToPocztaPolskaPrzesylka
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.17")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<DateTime>("DataOperacji");

                    b.Property<DateTime>("DataUtworzenia");

                    b.Property<int>("IdSprawyEPU");

                    b.Property<string>("Sygnatura")
                        .IsRequired();

                    b.Property<decimal>("TrescInstrukcji");

                    b.Property<string>("TekstAdnotacji")
                        .IsRequired();

                    b.Property<int>("UczestnikzaTyp");

                    b.Property<int>("UzytkownikSystemowyId");

                    b.Property<int>("ZnakInstrukcji");

                    b.Property<string>("ZrodlodoPowiadomienia")
                        .IsRequired();

                    b.Property<int>("TypAdnotacji");

                    b.HasKey("Id");

                    b.HasIndex("IdSprawyEPU");

                    b.HasIndex("Sygnatura");

                    b.ToTable("Adnotacje", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<DateTime>("DataOperacji");

                    b.Property<string>("Formaukladuzwierzycielem");

                    b.Property<string>("Id_kk");

                    b.Property<string>("NaglowekUzasadnienia");

                    b.Property<string>("OpisKlauzuli");

                    b.Property<string>("OrzeczenieoMedosc");

                    b.Property<string>("OrzeczenliewDniu");

                    b.Property<int>("Bd_stanowisko");

                    b.Property<bool>("Wyslaniekopiitrybzaskarzenia");

                    b.Property<string>("KodKlauzuli")
                        .HasMaxLength(20);

                    b.Property<string>("KodSadu")
                        .HasMaxLength(20);

                    b.Property<string>("KodWydzialu")
                        .HasMaxLength(20);

                    b.Property<string>("KodRepertorium")
                        .HasMaxLength(20);

                    b.Property<bool>("Zagrozeniealimentacja");

                    b.Property<bool>("Zagrozeniezycie");

                    b.Property<string>("TrescKlauzuli");

                    b.Property<bool>("Zatrzymaniewypatd");

                    b.Property<bool>("CzyAktywna");

                    b.Property<bool>("CzyDomyslna");

                    b.Property<long>("NumerOd");

                    b.Property<long>("NumerDo");

                    b.Property<string>("Sentencja");

                    b.Property<string>("Uzasadnienie");

                    b.Property<string>("Pouczenie");

                    b.Property<string>("Podstawa");

                    b.Property<string>("NazwaKlauzuli")
                        .IsRequired();

                    b.Property<int>("Kolejnosc");

                    b.Property<string>("UwagiOgolne");

                    b.Property<string>("UwagiDodatkowe");

                    b.Property<string>("Zalaczniki");

                    b.HasKey("Id");

                    b.HasIndex("Bd_stanowisko");

                    b.ToTable("KodyKlauzuli", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataOperacji");

                    b.Property<DateTime?>("Data_blokady_do");

                    b.Property<DateTime?>("Data_blokady_od");

                    b.Property<DateTime?>("DataOdblokowania");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<DateTime?>("DataPrzedluzenia");

                    b.Property<DateTime?>("DataZgloszenia");

                    b.Property<int>("IdSprawyEPU");

                    b.Property<string>("Sygnatura")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("KtoBlokujacy");

                    b.Property<string>("NawPowodu")
                        .IsRequired();

                    b.Property<string>("Opis")
                        .IsRequired();

                    b.Property<int>("KtoOdblokowal");

                    b.Property<int>("Status");

                    b.Property<string>("Uwagi")
                        .IsRequired();

                    b.Property<long>("NumerBlokady");

                    b.HasKey("Id");

                    b.HasIndex("IdSprawyEPU");

                    b.HasIndex("NumerBlokady");

                    b.ToTable("SprawyBlokowane", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataOperacji");

                    b.Property<int>("Bd_id_wierzyciel");

                    b.Property<int>("Wierzycielid");

                    b.Property<string>("Nip")
                        .IsFixedLength()
                        .HasMaxLength(10);

                    b.Property<string>("Pesel")
                        .IsFixedLength()
                        .HasMaxLength(11);

                    b.Property<string>("Regon")
                        .HasMaxLength(14);

                    b.HasKey("Id");

                    b.HasIndex("Bd_id_wierzyciel")
                        .IsUnique();

                    b.ToTable("Wierzyciele", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<byte>("TypeCode")
                        .HasColumnName("TypeCode");

                    b.HasKey("Id");

                    b.ToTable("DataTypes", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("DataTypeId")
                        .HasColumnName("DataTypeId");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ExtTableId");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("DataTypeId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("Columns", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("Version")
                        .HasColumnName("Version");

                    b.HasKey("Id");

                    b.ToTable("Versions", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name")
                        .HasColumnType("nvarchar(100)");

                    b.Property<byte>("SchemaId");

                    b.HasKey("Id");

                    b.ToTable("Tables", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("InsertTime")
                        .HasColumnName("InsertTime");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("ExtDbVersionId");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ExtTableId");

                    b.Property<int?>("InsertedRecordId")
                        .HasColumnName("InsertedRecordId");

                    b.Property<bool>("IsDeleted")
                        .HasColumnName("IsDeleted");

                    b.Property<int>("UserId")
                        .HasColumnName("UserId");

                    b.Property<int?>("SprawaId");

                    b.Property<string>("Value")
                        .HasColumnName("Value")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ValueType")
                        .IsRequired()
                        .HasColumnName("ValueType");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("RecordInserts", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<byte>("Action")
                        .HasColumnName("Action");

                    b.Property<DateTime>("UpdateTime")
                        .HasColumnName("UpdateTime");

                    b.Property<short>("ExtDbVersionId")
                        .HasColumnName("ExtDbVersionId");

                    b.Property<int?>("NewValueId")
                        .HasColumnName("NewValueId");

                    b.Property<int>("UserId")
                        .HasColumnName("UserId");

                    b.Property<int?>("OldValueId")
                        .HasColumnName("OldValueId");

                    b.Property<string>("RecordId")
                        .HasColumnName("RecordId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<short>("ExtTableId")
                        .HasColumnName("ExtTableId");

                    b.HasKey("Id");

                    b.HasIndex("ExtDbVersionId");

                    b.HasIndex("ExtTableId");

                    b.ToTable("RecordUpdates", "dbo");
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

                    b.ToTable("ValuesUpdates", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("ChangeTime")
                        .HasColumnName("ChangeTime");

                    b.Property<int>("IdConfiguration")
                        .HasColumnName("IdConfiguration");

                    b.Property<int>("State")
                        .HasColumnName("State");

                    b.HasKey("Id");

                    b.ToTable("ConfigurationStates", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name");

                    b.Property<byte[]>("IconBytes")
                        .IsRequired()
                        .HasColumnName("IconBytes");

                    b.Property<DateTime>("CreationDateTime")
                        .HasColumnName("CreationDateTime");

                    b.HasKey("Id");

                    b.ToTable("Icons", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Arguments")
                        .IsRequired()
                        .HasColumnName("Arguments");

                    b.Property<DateTime>("CreationDateTime")
                        .HasColumnName("CreationDateTime");

                    b.Property<Guid>("IdConfiguration")
                        .HasColumnName("IdConfiguration");

                    b.Property<int>("Order")
                        .HasColumnName("Order");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasColumnName("Path");

                    b.HasKey("Id");

                    b.ToTable("Processes", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AccessToken");

                    b.Property<string>("RefreshToken");

                    b.HasKey("Id");

                    b.ToTable("Tokens", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationTime");

                    b.Property<DateTime>("DateTimeNotification");

                    b.Property<int>("Status");

                    b.Property<string>("Action")
                        .IsRequired();

                    b.Property<string>("ContentType");

                    b.Property<Guid>("WyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("WyslanePismoId");

                    b.ToTable("OgnivoNotifications", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("InsertDate");

                    b.Property<string>("NazwaBanku")
                        .IsRequired();

                    b.Property<string>("NumerRachunku")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerRachunku")
                        .IsUnique();

                    b.ToTable("OgnivoRacunekBankowy", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("InsertDate");

                    b.Property<Guid>("RachunekBankowyId");

                    b.Property<int>("Status");

                    b.Property<Guid>("WyslanePismoDluznikId");

                    b.Property<int>("Zajety");

                    b.HasKey("Id");

                    b.HasIndex("RachunekBankowyId");

                    b.HasIndex("WyslanePismoDluznikId");

                    b.ToTable("OgnivoRacunekBankowyDluznika", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationTime");

                    b.Property<DateTime>("DataOdpowiedzi");

                    b.Property<string>("NumerPisma")
                        .IsRequired();

                    b.Property<string>("Odpowiedz");

                    b.Property<Guid?>("WyslanePismoId");

                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.Property<short>("Status");

                    b.HasKey("Id");

                    b.HasIndex("WyslanePismoId");

                    b.ToTable("OgnivoResponses", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("DataOdpowiedzi");

                    b.Property<DateTime>("DataSprawdzenia");

                    b.HasKey("Id");

                    b.ToTable("OgnivoSprawdzoneOdpowiedzi", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationTime");

                    b.Property<DateTime>("DateTimeRequest");

                    b.Property<long>("NumerZapytania");

                    b.Property<Guid>("IdentyfikatorZapytania");

                    b.Property<int>("IdSprawyEPU");

                    b.Property<decimal?>("Kwota");

                    b.Property<string>("StatusText");

                    b.Property<int>("OkresZajetosci");

                    b.HasKey("Id");

                    b.HasIndex("IdentyfikatorZapytania")
                        .IsUnique();

                    b.ToTable("OgnivoWyslanePisma", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationTime");

                    b.Property<DateTime>("DataUrodzenia");

                    b.Property<int>("BankId");

                    b.Property<int>("UczestnikId");

                    b.Property<Guid>("WyslanePismoId");

                    b.Property<string>("Imie");

                    b.Property<string>("Nazwisko")
                        .IsRequired();

                    b.Property<string>("Nazwa")
                        .IsRequired();

                    b.Property<string>("Pesel");

                    b.Property<string>("Nip");

                    b.Property<string>("UwagiDodatkowe");

                    b.HasKey("Id");

                    b.HasIndex("WyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoDluznik", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("InsertDate");

                    b.Property<Guid>("WyslanePismoId");

                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.Property<short>("Typ");

                    b.HasKey("Id");

                    b.HasIndex("WyslanePismoId");

                    b.ToTable("OgnivoWyslanePismoTresc", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("InsertDate");

                    b.Property<Guid>("RachunekBankowyId");

                    b.Property<Guid>("WyslanePismoId");

                    b.HasKey("Id");

                    b.HasIndex("RachunekBankowyId");

                    b.HasIndex("WyslanePismoId");

                    b.ToTable("OgnivoZajetyRachunek", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationTime");

                    b.Property<bool>("CzyAktywna");

                    b.Property<int>("CzyPotwierdzenieOdbioru");

                    b.Property<int>("CzyScalicPDF");

                    b.Property<int>("Format");

                    b.Property<int>("Gabaryt");

                    b.Property<int?>("Masa");

                    b.Property<decimal?>("Pobranie");

                    b.Property<string>("Sygnatura")
                        .IsRequired();

                    b.Property<string>("Uwagi");

                    b.Property<int>("Wersja");

                    b.HasKey("Id");

                    b.ToTable("Ognivo_PocztaPolska_Przesylka", "pp");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Status", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("CreationTime");

                    b.Property<string>("Kod")
                        .IsRequired();

                    b.Property<string>("Opis")
                        .IsRequired();

                    b.Property<bool>("Zakonczony");

                    b.HasKey("Id");

                    b.ToTable("Ognivo_PocztaPolska_Status", "pp");

                    b.HasData(new[]
                    {
                        new
                        {
                            Id = (short)1,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_01",
                            Opis = "Status 01",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)2,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_02",
                            Opis = "Status 02",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)3,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_03",
                            Opis = "Status 03",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)4,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_04",
                            Opis = "Status 04",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)5,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_05",
                            Opis = "Status 05",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)6,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_06",
                            Opis = "Status 06",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)7,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_07",
                            Opis = "Status 07",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)8,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_08",
                            Opis = "Status 08",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)9,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_09",
                            Opis = "Status 09",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)10,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_10",
                            Opis = "Status 10",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)11,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_11",
                            Opis = "Status 11",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)12,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_12",
                            Opis = "Status 12",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)13,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_13",
                            Opis = "Status 13",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)14,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_14",
                            Opis = "Status 14",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)15,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_15",
                            Opis = "Status 15",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)16,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_16",
                            Opis = "Status 16",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)17,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_17",
                            Opis = "Status 17",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)18,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_18",
                            Opis = "Status 18",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)19,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_19",
                            Opis = "Status 19",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)20,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_20",
                            Opis = "Status 20",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)21,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_21",
                            Opis = "Status 21",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)22,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_22",
                            Opis = "Status 22",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)23,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_23",
                            Opis = "Status 23",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)24,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_24",
                            Opis = "Status 24",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)25,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_25",
                            Opis = "Status 25",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)26,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_26",
                            Opis = "Status 26",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)27,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_27",
                            Opis = "Status 27",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)28,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_28",
                            Opis = "Status 28",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)29,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_29",
                            Opis = "Status 29",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)30,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_30",
                            Opis = "Status 30",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)31,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_31",
                            Opis = "Status 31",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)32,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_32",
                            Opis = "Status 32",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)33,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_33",
                            Opis = "Status 33",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)34,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_34",
                            Opis = "Status 34",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)35,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_35",
                            Opis = "Status 35",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)36,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_36",
                            Opis = "Status 36",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)37,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_37",
                            Opis = "Status 37",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)38,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_38",
                            Opis = "Status 38",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)39,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_39",
                            Opis = "Status 39",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)40,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_40",
                            Opis = "Status 40",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)41,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_41",
                            Opis = "Status 41",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)42,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_42",
                            Opis = "Status 42",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)43,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_43",
                            Opis = "Status 43",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)44,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_44",
                            Opis = "Status 44",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)45,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_45",
                            Opis = "Status 45",
                            Zakonczony = true
                        },
                        new
                        {
                            Id = (short)46,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_46",
                            Opis = "Status 46",
                            Zakonczony = false
                        },
                        new
                        {
                            Id = (short)47,
                            CreationTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Kod = "KOD_47",
                            Opis = "Status 47",
                            Zakonczony = true
                        }
                    });
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.StatusPrzesylki", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreationTime");

                    b.Property<DateTime>("DataZdarzenia");

                    b.Property<short>("KodStatusu");

                    b.Property<Guid>("PrzesylkaId");

                    b.HasKey("Id");

                    b.HasIndex("PrzesylkaId");

                    b.ToTable("Ognivo_PocztaPolska_StatusPrzesylki", "pp");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("Name");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnName("Value");

                    b.HasKey("Id");

                    b.ToTable("Configurations", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataWyslania");

                    b.Property<int>("NumerTelefonuId");

                    b.Property<int>("RataId");

                    b.Property<int>("Status")
                        .HasMaxLength(20);

                    b.Property<string>("Tresc")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonuId");

                    b.HasIndex("RataId");

                    b.ToTable("SmartSMS_HistoriaWiadomosci", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("CzyAktywny");

                    b.Property<int>("UczestnikId");

                    b.Property<string>("Numer")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("SmartSMS_NumeryTelefonow", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.Property<DateTime>("Id")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DataSMS");

                    b.Property<bool>("Obsluzony");

                    b.HasKey("Id");

                    b.ToTable("SmartSMS_ObsluzoneDni", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DataKoncowa");

                    b.Property<DateTime>("DataPoczatkowa");

                    b.Property<DateTime?>("DataZakonczenia");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("IdMonitorowanejSprawy");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("SmartSMS_OkresyMonitorowania", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataKoncowa");

                    b.Property<DateTime>("DataPoczatkowa");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("RataId");

                    b.HasKey("Id");

                    b.HasIndex("RataId");

                    b.ToTable("SmartSMS_OkresyPozaMonitorowaniem", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("CzyZaplacona")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<DateTime>("Data");

                    b.Property<DateTime>("DataPlatnosci");

                    b.Property<DateTime>("DataWyslania");

                    b.Property<DateTime?>("DataZaplaty");

                    b.Property<int>("UczestnikId");

                    b.Property<int>("Okres")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("Opis");

                    b.Property<decimal>("Kwota")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("Id");

                    b.HasIndex("UczestnikId");

                    b.ToTable("SmartSMS_Raty", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("IdDluznika");

                    b.Property<int>("IdSprawy");

                    b.Property<int>("IdWierzyciela");

                    b.Property<int>("Status");

                    b.Property<int>("Etap")
                        .HasMaxLength(5);

                    b.HasKey("Id");

                    b.ToTable("SmartSMS_MonitorowaneSprawy", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("IdUczestnika");

                    b.Property<int>("SprawaId");

                    b.Property<string>("Nip")
                        .HasMaxLength(10);

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Pesel")
                        .HasMaxLength(11);

                    b.Property<int>("Typ");

                    b.HasKey("Id");

                    b.HasIndex("SprawaId");

                    b.ToTable("SmartSMS_SprawyUczestnicy", "dbo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                        .WithMany("Columns")
                        .HasForeignKey("DataTypeId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("Columns")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordInserts")
                        .HasForeignKey("ExtDbVersionId");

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
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("Notifications")
                        .HasForeignKey("WyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "WyslanePismoDluznik")
                        .WithMany("RachunkiBankowe")
                        .HasForeignKey("WyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "RachunekBankowy")
                        .WithMany("RachunkiDluznikow")
                        .HasForeignKey("RachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("Responses")
                        .HasForeignKey("WyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("Dluznicy")
                        .HasForeignKey("WyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("Tresci")
                        .HasForeignKey("WyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "RachunekBankowy")
                        .WithMany("ZajeteRachunki")
                        .HasForeignKey("RachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                        .WithMany("ZajeteRachunki")
                        .HasForeignKey("WyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.StatusPrzesylki", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                        .WithMany("Statusy")
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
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
