using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20220114080926_AddedIconTable")]
public class AddedIconTable : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.CreateTable(
            name: "Icon",
            columns: table => new
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                Name = table.Column<string>(name: "_name", nullable: false),
                Image = table.Column<byte[]>(name: "_image", nullable: false),
                DateAdded = table.Column<DateTime>(name: "_date_added", nullable: false)
            },
            schema: "dx",
            constraints: table =>
            {
                table.PrimaryKey("PK_Icon", x => x.Id);
            });
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable("Icon", schema: "dx");
    }

    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        modelBuilder
            .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
            .HasAnnotation("ProductVersion", "5.0.11")
            .HasAnnotation("Relational:MaxIdentifierLength", 63);
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<DateTime>("DataDodania");
            b.Property<int>("Kod");
            b.Property<string>("Nazwa")
                .IsRequired()
                .HasMaxLength(20);
            b.HasKey("Id");
            b.ToTable("KodyKlauzul", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
        {
            b.Property<short>("Id")
                .ValueGeneratedOnAdd();
            b.Property<string>("Name")
                .IsRequired()
                .HasColumnName("_name")
                .HasColumnType("VARCHAR(15)");
            b.Property<byte>("SqlId")
                .HasColumnName("_sqldtypeid");
            b.HasKey("Id");
            b.ToTable("DataType", "hm");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
        {
            b.Property<short>("Id")
                .ValueGeneratedOnAdd();
            b.Property<short>("TypeId")
                .HasColumnName("_dt_id");
            b.Property<short>("_t_id")
                .HasColumnName("__tid");
            b.Property<string>("Name")
                .IsRequired()
                .HasColumnName("_name")
                .HasColumnType("VARCHAR(40)");
            b.HasKey("Id");
            b.HasIndex("TypeId");
            b.HasIndex("_t_id");
            b.ToTable("ExtColumn", "hm");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
        {
            b.Property<short>("Id")
                .ValueGeneratedOnAdd();
            b.Property<int>("initial_catalog_version")
                .HasColumnName("_catalog_version");
            b.HasKey("Id");
            b.ToTable("ExtDbVersion", "hm");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
        {
            b.Property<short>("Id")
                .ValueGeneratedOnAdd();
            b.Property<string>("Name")
                .IsRequired()
                .HasColumnName("_name")
                .HasColumnType("VARCHAR(40)");
            b.Property<byte>("SqlId");
            b.HasKey("Id");
            b.ToTable("ExtTable", "hm");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<DateTime>("_historyutc")
                .HasColumnName("__historyutc");
            b.Property<short>("_tr_id")
                .HasColumnName("__trid");
            b.Property<short>("_t_id")
                .HasColumnName("__tid");
            b.Property<int?>("obj_id")
                .HasColumnName("_obj_id");
            b.Property<bool>("is_system")
                .HasColumnName("_is_system");
            b.Property<int>("_record_id")
                .HasColumnName("_record_id");
            b.Property<int?>("_e_ext_column_id");
            b.Property<string>("_user_id")
                .HasColumnName("_user_id")
                .HasColumnType("VARCHAR(128)");
            b.Property<string>("operation")
                .IsRequired()
                .HasColumnName("_operation");
            b.HasKey("Id");
            b.HasIndex("_tr_id");
            b.HasIndex("_t_id");
            b.ToTable("RecordInsert", "hm");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<byte>("_action_id")
                .HasColumnName("_action_id");
            b.Property<DateTime>("_historyutc")
                .HasColumnName("__historyutc");
            b.Property<short>("_tr_id")
                .HasColumnName("__trid");
            b.Property<int?>("obj_id")
                .HasColumnName("_obj_id");
            b.Property<int>("_record_id")
                .HasColumnName("_record_id");
            b.Property<int?>("_e_ext_column_id")
                .HasColumnName("_e_ext_column_id");
            b.Property<string>("_user_id")
                .HasColumnName("_user_id")
                .HasColumnType("VARCHAR(128)");
            b.Property<short>("_t_id")
                .HasColumnName("__tid");
            b.HasKey("Id");
            b.HasIndex("_tr_id");
            b.HasIndex("_t_id");
            b.ToTable("RecordUpdate", "hm");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<short>("_attr_id")
                .HasColumnName("_attr_id");
            b.Property<string>("base_data")
                .HasColumnName("_base_data");
            b.Property<string>("new_data")
                .HasColumnName("_new_data");
            b.Property<int>("_recupdate_id")
                .HasColumnName("_recupdate_id");
            b.HasKey("Id");
            b.HasIndex("_attr_id");
            b.HasIndex("_recupdate_id");
            b.ToTable("ValueUpdate", "hm");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<DateTime>("_historyutc")
                .HasColumnName("__historyutc");
            b.Property<int>("_tid")
                .HasColumnName("__tid");
            b.Property<int>("_trid")
                .HasColumnName("__trid");
            b.HasKey("Id");
            b.ToTable("ConfigurationState", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<string>("Name")
                .IsRequired()
                .HasColumnName("_name");
            b.Property<byte[]>("Image")
                .IsRequired()
                .HasColumnName("_image");
            b.Property<DateTime>("DateAdded")
                .HasColumnName("_date_added");
            b.HasKey("Id");
            b.ToTable("Icon", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<string>("OpisPlatnosci");
            b.Property<string>("Tytul");
            b.HasKey("Id");
            b.ToTable("Token", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<string>("Name")
                .IsRequired()
                .HasColumnName("_cfg_name");
            b.Property<string>("Value")
                .IsRequired()
                .HasColumnName("_cfg_value");
            b.HasKey("Id");
            b.ToTable("Configuration", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<DateTime>("WygenerowanyDzien");
            b.Property<int>("IdNumeruTelefonu");
            b.Property<int>("IdRaty");
            b.Property<int>("Stan")
                .HasMaxLength(20);
            b.Property<string>("Tresc")
                .IsRequired();
            b.HasKey("Id");
            b.HasIndex("IdNumeruTelefonu");
            b.HasIndex("IdRaty");
            b.ToTable("HistoriaWiadomosci", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<bool>("Aktywny");
            b.Property<int>("IntValue");
            b.Property<string>("Value")
                .IsRequired()
                .HasMaxLength(20);
            b.HasKey("Id");
            b.HasIndex("IntValue");
            b.ToTable("NumerTelefonu", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
        {
            b.Property<DateTime>("DataPrzetwarzania")
                .HasColumnType("date");
            b.Property<DateTime>("DataZakonczenia");
            b.Property<bool>("Zakonczony");
            b.HasKey("DataPrzetwarzania");
            b.ToTable("ObsluzonyDzien", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<DateTime?>("NajblizszeDoPrzedawnienia");
            b.Property<DateTime>("NrKontaDataZmiany");
            b.Property<DateTime?>("NajstarszeRoszczenie");
            b.Property<decimal>("NalezneKoszty")
                .HasColumnType("numeric(38, 2)");
            b.Property<int>("IdRaty");
            b.Property<int>("Status");
            b.HasKey("Id");
            b.HasIndex("IdRaty");
            b.ToTable("OkresMonitorowania", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<DateTime>("Od");
            b.Property<DateTime>("Do");
            b.Property<decimal>("Kwota")
                .HasColumnType("numeric(38, 2)");
            b.Property<int>("IdRaty");
            b.HasKey("Id");
            b.HasIndex("IdRaty");
            b.ToTable("OkresPozaMonitorowaniem", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<int>("Numer")
                .ValueGeneratedOnAdd()
                .HasDefaultValue(0);
            b.Property<DateTime>("DataDodania");
            b.Property<DateTime>("DataPrzydzielenia");
            b.Property<DateTime>("DataWymagalnosci");
            b.Property<DateTime?>("WartoscDataWplaty");
            b.Property<int>("IdUczestnikaSprawy");
            b.Property<int>("StatusWplaty")
                .ValueGeneratedOnAdd()
                .HasDefaultValue(0);
            b.Property<string>("OpisPlatnosci");
            b.Property<decimal>("Kwota")
                .HasColumnType("numeric(38, 2)");
            b.HasKey("Id");
            b.HasIndex("IdUczestnikaSprawy");
            b.ToTable("Rata", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<int>("Numer");
            b.Property<int>("NumerCRM");
            b.Property<int>("Stan");
            b.Property<int>("Status");
            b.Property<int>("Priorytet");
            b.Property<int>("Kategoria")
                .HasMaxLength(5);
            b.HasKey("Id");
            b.ToTable("Sprawa", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
        {
            b.Property<int>("Id")
                .ValueGeneratedOnAdd();
            b.Property<int>("Numer");
            b.Property<int>("Numer2");
            b.Property<string>("Komentarz")
                .HasMaxLength(10);
            b.Property<string>("KsiegowaSprawa")
                .IsRequired()
                .HasMaxLength(100);
            b.Property<string>("Kurator")
                .HasMaxLength(11);
            b.Property<int>("NumerCRM");
            b.HasKey("Id");
            b.HasIndex("NumerCRM");
            b.ToTable("Uczestnik", "dx");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "Type")
                .WithMany("Columns")
                .HasForeignKey("TypeId");
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                .WithMany("Columns")
                .HasForeignKey("_t_id");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                .WithMany("Inserts")
                .HasForeignKey("_tr_id");
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                .WithMany("Inserts")
                .HasForeignKey("_t_id");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                .WithMany("Updates")
                .HasForeignKey("_tr_id");
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                .WithMany("Updates")
                .HasForeignKey("_t_id");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                .WithMany("ValueUpdates")
                .HasForeignKey("_attr_id");
            b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                .WithMany("ValueUpdates")
                .HasForeignKey("_recupdate_id");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                .WithMany()
                .HasForeignKey("IdNumeruTelefonu")
                .OnDelete(DeleteBehavior.Cascade);
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                .WithMany("HistorieWiadomosci")
                .HasForeignKey("IdRaty");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                .WithMany()
                .HasForeignKey("IntValue")
                .OnDelete(DeleteBehavior.Cascade);
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                .WithMany("OkresyMonitorowania")
                .HasForeignKey("IdRaty");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                .WithMany("OkresyPozaMonitorowaniem")
                .HasForeignKey("IdRaty");
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                .WithMany()
                .HasForeignKey("IdUczestnikaSprawy")
                .OnDelete(DeleteBehavior.Cascade);
        });
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                .WithMany()
                .HasForeignKey("NumerCRM")
                .OnDelete(DeleteBehavior.Cascade);
        });
#pragma warning restore 612, 618
    }
}
