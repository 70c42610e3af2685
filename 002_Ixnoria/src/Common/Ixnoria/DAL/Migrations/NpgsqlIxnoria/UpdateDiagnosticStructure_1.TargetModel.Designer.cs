using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230424063248_UpdateDiagnosticStructure_1")]
    partial class UpdateDiagnosticStructure_1
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.1-rtm-30846")
                .HasAnnotation("Relational:MaxIdentifierLength", 63)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Catalog.V2.Entities.ApplicationType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("Opis")
                        .HasColumnType("VARCHAR");

                    b.Property<byte>("FontColor")
                        .HasColumnName("FontColor");

                    b.HasKey("Id");

                    b.ToTable("SO_Typ", "SpecyfikacjaObiektu");
                });


            modelBuilder.Entity("Catalog.V2.Entities.ObjectRepresentations", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("IdSpecificObject")
                        .HasColumnName("Id_obiektu");

                    b.Property<short>("IdVersionComind")
                        .HasColumnName("Wersja_scalona");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("Opis")
                        .HasColumnType("varchar");

                    b.HasKey("Id");

                    b.HasIndex("IdSpecificObject");

                    b.HasIndex("IdVersionComind");

                    b.ToTable("SO_Przedstawienia_obiektu", "SpecyfikacjaObiektu");
                });

            modelBuilder.Entity("Catalog.V2.Entities.ObjectSymbol", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("SymbolCode")
                        .HasColumnName("kodSymbolu");

                    b.HasKey("Id");

                    b.ToTable("SO_Symbol", "SpecyfikacjaObiektu");
                });

            modelBuilder.Entity("Catalog.V2.Entities.ObjectType", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("Opis")
                        .HasColumnType("varchar");

                    b.Property<byte>("FontColor");

                    b.HasKey("Id");

                    b.ToTable("SO_TypObiektu", "SpecyfikacjaObiektu");
                });

            modelBuilder.Entity("Catalog.V2.Entities.SpecificObject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<System.DateTime>("ModifiedAt")
                        .HasColumnName("dataModyfikacji");

                    b.Property<short>("IdObjectType")
                        .HasColumnName("Id_typObiektu");

                    b.Property<short>("IdVersionComind")
                        .HasColumnName("Wersja_scalona");

                    b.Property<int?>("IdParent")
                        .HasColumnName("Id_nadrzedny");

                    b.Property<bool>("IsActive")
                        .HasColumnName("czyAktywny");

                    b.Property<int>("Number")
                        .HasColumnName("numer");

                    b.Property<int?>("IdSymbol");

                    b.Property<string>("Code")
                        .HasColumnName("Code")
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ObjectName")
                        .IsRequired()
                        .HasColumnName("nazwaObiektu");

                    b.HasKey("Id");

                    b.HasIndex("IdObjectType");

                    b.HasIndex("IdVersionComind");

                    b.ToTable("SO_Obiekt", "SpecyfikacjaObiektu");
                });

            modelBuilder.Entity("Catalog.V2.Entities.SpecificObjectArchive", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("IdSpecificObject")
                        .HasColumnName("obiektSpecyficzny");

                    b.Property<System.DateTime>("ModifiedAt")
                        .HasColumnName("dataModyfikacji");

                    b.Property<short>("IdArchiveType")
                        .HasColumnName("Id_typObiektu");

                    b.Property<int?>("IdParent")
                        .HasColumnName("Id_nadrzedny");

                    b.Property<int>("Number")
                        .HasColumnName("numer");

                    b.Property<int?>("IdSymbol")
                        .HasColumnName("IdSymbol");

                    b.Property<string>("Code")
                        .HasColumnName("Code")
                        .HasColumnType("varchar(100)");

                    b.Property<short>("IdArchive")
                        .HasColumnName("Id_archiwum");

                    b.HasKey("Id");

                    b.HasIndex("IdArchiveType");

                    b.HasIndex("IdArchive");

                    b.ToTable("SO_Obiekt_archiwum", "SpecyfikacjaObiektu");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Auth.Models.Account", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("RoleId")
                        .HasColumnName("Id_roli");

                    b.Property<string>("Login")
                        .HasColumnName("login");

                    b.Property<string>("DisplayName")
                        .HasColumnName("nazwaWyswietlana");

                    b.Property<int>("EmployeeId")
                        .HasColumnName("Id_pracownika");

                    b.HasKey("Id");

                    b.HasIndex("RoleId");

                    b.HasIndex("EmployeeId");

                    b.ToTable("Konta", "Uprawnienia");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Auth.Models.AccountSession", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<System.DateTime>("StartedAt")
                        .HasColumnName("dataRozpoczecia");

                    b.Property<int>("AccountId")
                        .HasColumnName("Id_konta");

                    b.Property<int>("Workstation")
                        .HasColumnName("stanowisko");

                    b.HasKey("Id");

                    b.ToTable("SesjeKont", "Audyt");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Auth.Models.Attachment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasColumnName("nazwaPliku");

                    b.Property<byte[]>("Content")
                        .IsRequired()
                        .HasColumnName("zawartosc");

                    b.Property<System.DateTime>("AddedAt")
                        .HasColumnName("dataDodania");

                    b.HasKey("Id");

                    b.ToTable("Zalaczniki", "Audyt");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Auth.Models.AuditEntry", b =>
                {
                    b.Property<System.Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Action")
                        .IsRequired()
                        .HasColumnName("akcja");

                    b.Property<System.DateTime>("OccurredAt")
                        .HasColumnName("dataZdarzenia");

                    b.Property<System.Guid>("CorrelationId")
                        .HasColumnName("Id_korelacji");

                    b.Property<int>("UserId")
                        .HasColumnName("Id_uzytkownika");

                    b.Property<string>("Details")
                        .IsRequired()
                        .HasColumnName("szczegoly");

                    b.HasKey("Id");

                    b.ToTable("Zdarzenia", "Audyt");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Backup.Models.BackupSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Key");

                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.ToTable("Parametry", "Ustawienia");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Backup.Models.DiagnosticData.Database", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Host");

                    b.Property<bool>("JestProdukcyjna")
                        .HasColumnName("jestProdukcyjna");

                    b.Property<int?>("MainVersion");

                    b.Property<string>("Name")
                        .HasColumnName("endpointNazwa");

                    b.Property<string>("RestorationDatePart")
                        .HasColumnName("DataOdtworzeniaCzPodstawowa");

                    b.Property<string>("RestorationTimePart")
                        .IsRequired()
                        .HasColumnName("dataOdtworzeniaBP");

                    b.HasKey("Id");

                    b.HasIndex("Id");

                    b.HasIndex("MainVersion");

                    b.ToTable("BazaDanych", "Konfiguracja");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Backup.Models.DiagnosticData.DatePeriodType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatabaseId");

                    b.Property<System.DateTime>("FinishBackup")
                        .HasColumnName("dataZakonczeniaBackupu");

                    b.Property<short?>("IdPartialPatch")
                        .IsRequired();

                    b.Property<short?>("IdTypePatch")
                        .IsRequired();

                    b.Property<int?>("IntIdPartialPatch")
                        .HasColumnName("Id_partialPatch");

                    b.Property<bool>("IsPartialPatch")
                        .HasColumnName("czyPrzyrostowa");

                    b.Property<string>("Name")
                        .HasColumnName("nazwa");

                    b.Property<string>("NamePath")
                        .HasColumnName("patchName");

                    b.Property<short>("NumberOfFiles")
                        .HasColumnName("iloscPlikow");

                    b.Property<int?>("TypBackupId");

                    b.Property<short?>("typPelny")
                        .HasColumnName("Id_typPelny");

                    b.HasKey("Id");

                    b.HasIndex("DatabaseId");

                    b.HasIndex("TypBackupId")
                        .IsUnique();

                    b.ToTable("DatoweOkresyTerminow", "Konfiguracja");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Backup.Models.DiagnosticData.Installation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatabaseId");

                    b.Property<int>("VersionId");

                    b.Property<string>("Host")
                        .HasColumnName("host");

                    b.Property<string>("IpAddress")
                        .HasColumnName("adresIP");

                    b.Property<int>("LocalId")
                        .HasColumnName("lokalnyId");

                    b.Property<string>("Port")
                        .HasColumnName("portInstanceSQL");

                    b.Property<string>("Source")
                        .HasColumnName("sourceFolder");

                    b.Property<string>("Version")
                        .HasColumnName("wersja");

                    b.HasKey("Id");

                    b.HasIndex("DatabaseId");

                    b.HasIndex("LocalId");

                    b.HasIndex("VersionId");

                    b.ToTable("Wdrozenia", "Konfiguracja");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Backup.Models.DiagnosticData.ServiceChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DataPeriodId")
                        .HasColumnName("addserviceid");

                    b.Property<short>("ServiceId")
                        .HasColumnName("serviceid");

                    b.HasKey("Id");

                    b.HasIndex("DataPeriodId");

                    b.ToTable("Usługi", "Konfiguracja");
                });

            modelBuilder.Entity("Common.Ixnoria.Core.Backup.Models.DiagnosticData.TypeBackup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("descriptionoftype");

                    b.Property<short>("IdTypeBackup");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("nazwatypu");

                    b.HasKey("Id");

                    b.ToTable("TypBackupu", "Konfiguracja");
                });
#pragma warning restore 612, 618
        }
    }
}
