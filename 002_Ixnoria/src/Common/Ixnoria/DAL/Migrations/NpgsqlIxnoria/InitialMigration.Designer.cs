using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20211006113736_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "KodyKlauzul",
                schema: "epu");

            migrationBuilder.DropTable(
                name: "ExtDbVersion",
                schema: "history");

            migrationBuilder.DropTable(
                name: "ValueUpdate",
                schema: "history");

            migrationBuilder.DropTable(
                name: "Token",
                schema: "launcher");

            migrationBuilder.DropTable(
                name: "Configuration",
                schema: "shared");

            migrationBuilder.DropTable(
                name: "HistoriaWiadomosci",
                schema: "smart_sms");

            migrationBuilder.DropTable(
                name: "NumerTelefonu",
                schema: "smart_sms");

            migrationBuilder.DropTable(
                name: "ObsluzonyDzien",
                schema: "smart_sms");

            migrationBuilder.DropTable(
                name: "OkresMonitorowania",
                schema: "smart_sms");

            migrationBuilder.DropTable(
                name: "OkresPozaMonitorowaniem",
                schema: "smart_sms");

            migrationBuilder.DropTable(
                name: "Rata",
                schema: "smart_sms");

            migrationBuilder.DropTable(
                name: "Sprawa",
                schema: "smart_sms");

            migrationBuilder.DropTable(
                name: "Uczestnik",
                schema: "smart_sms");

            migrationBuilder.DropTable(
                name: "ExtColumn",
                schema: "history");

            migrationBuilder.DropTable(
                name: "RecordInsert",
                schema: "history");

            migrationBuilder.DropTable(
                name: "RecordUpdate",
                schema: "history");

            migrationBuilder.DropTable(
                name: "DataType",
                schema: "history");

            migrationBuilder.DropTable(
                name: "ExtTable",
                schema: "history");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "5.0.17")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("KodKlauzuli")
                        .HasColumnType("character varying(32)");

                    b.Property<string>("Nazwa")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("KodKlauzuli")
                        .IsUnique();

                    b.ToTable("KodyKlauzul", "epu");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Format")
                        .HasColumnType("text");

                    b.Property<int>("Lenght")
                        .HasColumnType("integer");

                    b.Property<bool>("Nullable")
                        .HasColumnType("boolean");

                    b.Property<int>("Prec")
                        .HasColumnType("integer");

                    b.Property<int>("TypeId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("TypeId");

                    b.ToTable("DataType", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("ExtTableId")
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("TypeId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("ExtTableId");

                    b.HasIndex("TypeId");

                    b.ToTable("ExtColumn", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Version")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("ExtDbVersion", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("ExtTable", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("LocalDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("RecordInsert", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("LocalDateTime")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("RecordUpdate", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("ColumnId")
                        .HasColumnType("integer");

                    b.Property<int?>("RecordInsertId")
                        .HasColumnType("integer");

                    b.Property<int?>("RecordUpdateId")
                        .HasColumnType("integer");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("ColumnId");

                    b.HasIndex("RecordInsertId");

                    b.HasIndex("RecordUpdateId");

                    b.ToTable("ValueUpdate", "history");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<string>("Key")
                        .HasColumnType("character varying(16)");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("GeneratedFromEnvironment")
                        .HasColumnType("integer");

                    b.Property<int>("MaximumUsageCount")
                        .HasColumnType("integer");

                    b.Property<int>("UsageCount")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("WhenInvalid")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Key");

                    b.ToTable("Token", "launcher");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("character varying(300)");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("Key")
                        .IsUnique();

                    b.ToTable("Configuration", "shared");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime?>("DataWyslania")
                        .HasColumnType("timestamp with time zone");

                    b.Property<byte>("Etap")
                        .HasColumnType("smallint");

                    b.Property<string>("NumerTelefonu")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("SkryptId")
                        .HasColumnType("integer");

                    b.Property<int?>("SprawaId")
                        .HasColumnType("integer");

                    b.Property<byte>("Status")
                        .HasColumnType("smallint");

                    b.Property<string>("Tekst")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("NumerTelefonu");

                    b.HasIndex("SprawaId");

                    b.ToTable("HistoriaWiadomosci", "smart_sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<string>("Numer")
                        .HasColumnType("character varying(14)");

                    b.Property<bool>("Aktywny")
                        .HasColumnType("boolean");

                    b.Property<bool>("DzwonilZOdbieranego")
                        .HasColumnType("boolean");

                    b.HasKey("Numer");

                    b.ToTable("NumerTelefonu", "smart_sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", ConfigureObsluzonyDzien);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("DzienTygodnia")
                        .HasColumnType("integer");

                    b.Property<DateTime>("Od")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Od_NieMapuj")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("NastepnaIteracjaSkryptu")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("NazwaSkryptu")
                        .HasColumnType("text");

                    b.Property<DateTime>("SkryptSprobujPonownieZa")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("SkryptUsunSprawyStarszeNizDni")
                        .HasColumnType("boolean");

                    b.Property<int>("SkryptUsunSprawyStarszeNizDni_Ile")
                        .HasColumnType("integer");

                    b.Property<DateTime>("Do")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Do_NieMapuj")
                        .HasColumnType("timestamp without time zone");

                    b.Property<TimeSpan>("Interwaly")
                        .HasColumnType("interval");

                    b.HasKey("Id");

                    b.ToTable("OkresMonitorowania", "smart_sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Od")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Od_NieMapuj")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Opis")
                        .HasColumnType("text");

                    b.Property<DateTime>("Do")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Do_NieMapuj")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("Id");

                    b.ToTable("OkresPozaMonitorowaniem", "smart_sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("DniPomocPrzyZUS")
                        .HasColumnType("integer");

                    b.Property<DateTime>("TerminPlatnosciRaty")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("TerminPlatnosciRaty_NieMapuj")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("TerminZplaceniaRaty")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("TerminZplaceniaRaty_NieMapuj")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("Id");

                    b.ToTable("Rata", "smart_sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("DaneAktualneId")
                        .HasColumnType("integer");

                    b.Property<int?>("DaneOriginalneId")
                        .HasColumnType("integer");

                    b.Property<DateTime>("DodanaPrzezUsera")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("DodanaPrzezUsera_NieMapuj")
                        .HasColumnType("timestamp without time zone");

                    b.Property<byte>("Etap")
                        .HasColumnType("smallint");

                    b.Property<string>("InicjalyPracownika")
                        .HasColumnType("text");

                    b.Property<DateTime?>("UsunietoPrzezUsera")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("UsunietoPrzezUsera_NieMapuj")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("Id");

                    b.HasIndex("DaneAktualneId");

                    b.HasIndex("DaneOriginalneId");

                    b.ToTable("Sprawa", "smart_sms");

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "DaneAktualne")
                        .WithMany("SprawyAktualneAsUczestnik")
                        .HasForeignKey("DaneAktualneId");

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "DaneOriginalne")
                        .WithMany("SprawyOriginralneAsUczestnik")
                        .HasForeignKey("DaneOriginalneId");

                    b.Navigation("DaneAktualne");

                    b.Navigation("DaneOriginalne");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<decimal?>("DlugEPU")
                        .HasColumnType("numeric");

                    b.Property<string>("Imie")
                        .HasColumnType("text");

                    b.Property<int?>("IloscWyslanychMSM")
                        .HasColumnType("integer");

                    b.Property<DateTime?>("KolejnaProbaWyslaniaMSM")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime?>("KolejnaProbaWyslaniaMSM_NieMapuj")
                        .HasColumnType("timestamp without time zone");

                    b.Property<byte>("KofinansowanyZEPU")
                        .HasColumnType("smallint");

                    b.Property<string>("Nazwisko")
                        .HasColumnType("text");

                    b.Property<string>("NumerTelefonu")
                        .HasColumnType("text");

                    b.Property<int?>("PhoneDispatchingInfo")
                        .HasColumnType("integer");

                    b.Property<byte>("ProbaPodwojnoscKlient")
                        .HasColumnType("smallint");

                    b.Property<int?>("SkryptCountCommand")
                        .HasColumnType("integer");

                    b.Property<int?>("SkryptCountGrantId")
                        .HasColumnType("integer");

                    b.Property<int?>("SkryptCountRataNumer")
                        .HasColumnType("integer");

                    b.Property<int?>("SkryptDlugi")
                        .HasColumnType("integer");

                    b.Property<int?>("SkryptEtap")
                        .HasColumnType("integer");

                    b.Property<int?>("SkryptEtapDaty")
                        .HasColumnType("integer");

                    b.Property<string>("SkryptEtapDaty_EtapInfo")
                        .HasColumnType("text");

                    b.Property<DateTime?>("SkryptEtapDaty_TerminPlatnosciRaty")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    b.ToTable("Uczestnik", "smart_sms");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("ExtColumns")
                        .HasForeignKey("ExtTableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "Type")
                        .WithMany()
                        .HasForeignKey("TypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ExtTable");

                    b.Navigation("Type");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", ConfigureRecordInsertRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", ConfigureRecordUpdateRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("ColumnId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordInsert", "RecordInsert")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordInsertId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany("ValueUpdates")
                        .HasForeignKey("RecordUpdateId");

                    b.Navigation("Column");

                    b.Navigation("RecordInsert");

                    b.Navigation("RecordUpdate");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonuNavigation")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("NumerTelefonu")
                        .HasPrincipalKey("Numer")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany("HistoriaWiadomosci")
                        .HasForeignKey("SprawaId");

                    b.Navigation("NumerTelefonuNavigation");

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Navigation("HistoriaWiadomosci");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", ConfigureOkresMonitorowaniaRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureOkresPozaMonitorowaniemRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ConfigureRataRelations);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Navigation("SprawyAktualneAsUczestnik");

                    b.Navigation("SprawyOriginralneAsUczestnik");
                });
#pragma warning restore 612, 618
        }
    }
}
