using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
	public partial class UpdatePPPrzesylkaStructure_3 : Migration
	{
        private sealed partial class EntityBuilders
        {
			internal void ConfigurePrzesylka(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.Property<int>("Id")
			        .ValueGeneratedOnAdd();

			    b.Property<DateTime?>("Data");

			    b.Property<DateTime>("DataDodania");

			    b.Property<DateTime?>("DataOdbioru");

			    b.Property<decimal>("KosztPoBankowy")
			        .HasColumnType("decimal(19, 4)");

			    b.Property<int>("TTRId");

			    b.Property<int>("UserId");

			    b.HasKey("Id");

			    b.HasIndex("TTRId");

			    b.ToTable("PPPrzesylka");
			}

			internal void ConfigurePrzesylkaPartia(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.Property<int>("OId")
			        .ValueGeneratedOnAdd();

			    b.Property<DateTime>("DataNadaniaPrzesyki");

			    b.Property<DateTime>("DataOdbioru");

			    b.Property<decimal>("KosztAturaStandard")
			        .HasColumnType("decimal(19, 4)");

			    b.Property<int>("NrPartii");

			    b.HasKey("OId");

			    b.HasIndex("NrPartii");

			    b.ToTable("PPPrzesylkaPartia");
			}

			internal void ConfigurePrzesylkaPismo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.Property<int>("OId")
			        .ValueGeneratedOnAdd();

			    b.Property<int>("Beneficjent")
			        .ValueGeneratedOnAdd()
			        .HasDefaultValue(0);

			    b.Property<DateTime>("DataDodania");

			    b.Property<DateTime>("DataDwReal");

			    b.Property<DateTime>("DataValue");

			    b.Property<DateTime?>("DataValueMax");

			    b.Property<int>("MetaPrzyczyna");

			    b.Property<int>("DebitValue")
			        .ValueGeneratedOnAdd()
			        .HasDefaultValue(0);

			    b.Property<string>("Dokument");

			    b.Property<decimal>("InitialAmount")
			        .HasColumnType("decimal(19, 4)");

			    b.HasKey("OId");

			    b.HasIndex("MetaPrzyczyna");

			    b.ToTable("PPPrzesylkaPismo");
			}

			internal void ConfigurePrzesylkaPrzyczyna(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.Property<int>("OId")
			        .ValueGeneratedOnAdd();

			    b.Property<int>("MetaDbVersion");

			    b.Property<int>("MetaDecisionId");

			    b.Property<int>("MetaOId");

			    b.Property<int>("MetaUserId");

			    b.Property<int>("Symbol")
			        .HasMaxLength(5);

			    b.HasKey("OId");

			    b.ToTable("PPPrzesylkaPrzyczyna");
			}

			internal void ConfigurePrzesylkaUczestnik(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.Property<int>("OId")
			        .ValueGeneratedOnAdd();

			    b.Property<int>("CreatedByDbVersion");

			    b.Property<int>("CreatedByMetaOId");

			    b.Property<string>("EmailUczestnika")
			        .HasMaxLength(10);

			    b.Property<string>("NazwaPelna")
			        .IsRequired()
			        .HasMaxLength(100);

			    b.Property<string>("NrTelefonu")
			        .HasMaxLength(11);

			    b.Property<int>("OgnWierzycielId");

			    b.HasKey("OId");

			    b.HasIndex("CreatedByDbVersion");

			    b.ToTable("PPPrzesyłkaUczestnik");
			}

			internal void ConfigureExtColumnRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
			        .WithMany("ExtColumn")
			        .HasForeignKey("DataType_XO0Id");

			    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
			        .WithMany("ExtColumn")
			        .HasForeignKey("Table_XO0Id");
			}

			internal void ConfigureEntityVersionRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
			        .WithMany("EntityTypes = List<ExtTable>()")
			        .HasForeignKey("DbV_XO0Id");

			    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
			        .WithMany("EntityVersion")
			        .HasForeignKey("TableId_XO0Id");
			}

			internal void ConfigureExtTableRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
			        .WithMany("ExtTable")
			        .HasForeignKey("DbV_XO0Id");

			    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
			        .WithMany("ExtTable1")
			        .HasForeignKey("ParentTableId_XO0Id");
			}

			internal void ConfigureRecordUpdateRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null)
			        .WithMany("RecordUpdate")
			        .HasForeignKey("RecordUpdate_XO0Id");

			    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null)
			        .WithMany("RecordUpdate1")
			        .HasForeignKey("RecordUpdate1_XO0Id");
			}

			internal void ConfigureMetaPismoRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "MetaPismo")
			        .WithMany("PPPrzesylkaPisma = new List<PrzesylkaPismo>()")
			        .HasForeignKey("MetaPismoId")
			        .OnDelete(DeleteBehavior.Cascade);
			}

			internal void ConfigureDluznikRachunekRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", null)
			        .WithMany("PPPrzesylkaDluznik")
			        .HasForeignKey("MetaDluznik_XO0Id")
			        .OnDelete(DeleteBehavior.Cascade);

			    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null)
			        .WithMany("PPPrzesylkaPartiaNadania")
			        .HasForeignKey("OgnRachunek_XO0Id")
			        .OnDelete(DeleteBehavior.Cascade);
			}

			internal void ConfigureMetaZGdzieRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "MetaZGdzie")
			        .WithMany("PPZGdzie = new List<PrzesylkaPismo>()")
			        .HasForeignKey("MetaZGdzieId");
			}

			internal void ConfigureMetaRodzajRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "MetaRodzaj")
			        .WithMany("PPRodzaj = new List<PrzesylkaPismo>()")
			        .HasForeignKey("MetaRodzajId")
			        .OnDelete(DeleteBehavior.Cascade);
			}

			internal void ConfigureMetaStatusRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "MetaStatus")
			        .WithMany("PPZlecenia = new List<PrzesylkaPismo>()")
			        .HasForeignKey("MetaStatusId")
			        .OnDelete(DeleteBehavior.Cascade);
			}

			internal void ConfigureRachunekZlecenieRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "Rachunek")
			        .WithMany("PPPrzesylkaPartiaNadania = new List<PrzesylkaPartia>()")
			        .HasForeignKey("RachunekId")
			        .OnDelete(DeleteBehavior.Cascade);

			    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "MetaZlecenie")
			        .WithMany("PPPrzesylkaParia = new List<PrzesylkaPartia>()")
			        .HasForeignKey("MetaZlecenieId")
			        .OnDelete(DeleteBehavior.Cascade);
			}

			internal void ConfigurePrzesylkaPismoRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "MetaPismo")
			        .WithMany("PPPrzesylkaPisma = new List<PrzesylkaPismo>()")
			        .HasForeignKey("MetaPismoId")
			        .OnDelete(DeleteBehavior.Cascade);
			}

			internal void ConfigureTTRRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "TTR")
			        .WithMany("Przesylki = new List<PrzesylkaPismo>()")
			        .HasForeignKey("TTRId")
			        .OnDelete(DeleteBehavior.Cascade);
			}

			internal void ConfigureNumerRataRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "MetaNumer")
			        .WithMany()
			        .HasForeignKey("MetaNumer_XO0Id")
			        .OnDelete(DeleteBehavior.Cascade);

			    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "MetaRata")
			        .WithMany("PPZlecenia = new List<PrzesylkaPismo>()")
			        .HasForeignKey("Rata_XO0Id");
			}

			internal void ConfigureUczestnikCreatedRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "MetaUczestnikCreated")
			        .WithMany()
			        .HasForeignKey("CreatedByMetaOId")
			        .OnDelete(DeleteBehavior.Cascade);
			}

			internal void ConfigureRataRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
			        .WithMany()
			        .HasForeignKey("Rata_XO0Id");
			}

			internal void ConfigureSecondRataRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
			        .WithMany()
			        .HasForeignKey("Rata_XO0Id");
			}

			internal void ConfigureSecondUczestnikCreatedRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "MetaUczestnikCreated")
			        .WithMany()
			        .HasForeignKey("CreatedByMetaOId")
			        .OnDelete(DeleteBehavior.Cascade);
			}

			internal void ConfigureSprawaRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
			    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "MetaSprawa")
			        .WithMany()
			        .HasForeignKey("SprawaId")
			        .OnDelete(DeleteBehavior.Cascade);
			}
		}
	}
}
