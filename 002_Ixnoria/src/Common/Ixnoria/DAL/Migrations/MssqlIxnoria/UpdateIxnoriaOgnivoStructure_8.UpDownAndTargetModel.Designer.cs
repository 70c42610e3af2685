#pragma warning disable
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

[DbContext(typeof(MssqlIxnoriaContext))]
[Migration("20231018063916_UpdateIxnoriaOgnivoStructure_8")]
public partial class UpdateIxnoriaOgnivoStructure_8 : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }

    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {

        modelBuilder.Entity("Ixnoria.DAL.Modules.Local.Ognivo.LocalOgnivoFishHandMaxRegisters", b =>
            {
                b.Property<Guid>("LocalOgnivoFishHandMaxRegistersId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uniqueidentifier");

                b.Property<DateTime>("AddingData")
                    .HasColumnType("datetime2")
                    .HasColumnName("AddingData");

                b.Property<DateTime?>("DeletedTime")
                    .HasColumnType("datetime2");

                b.Property<int>("DollarWeekBegin")
                    .HasColumnType("int");

                b.Property<int>("DollarWeekCount")
                    .HasColumnType("int");

                b.Property<int>("MilitaryWeekBegin")
                    .HasColumnType("int");

                b.Property<string>("NameShip")
                    .IsRequired()
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("StatusRecord")
                    .IsRequired()
                    .HasColumnType("nvarchar(100)");

                b.HasKey("LocalOgnivoFishHandMaxRegistersId");

                b.ToTable("LocalOgnivoFishHandMaxRegisters", "Ognivo");
            });

        modelBuilder.Entity("Ixnoria.DAL.Modules.Local.Ognivo.LocalOgnivoFishInMaxRegisters", b =>
            {
                b.Property<Guid>("LocalOgnivoFishMaxRegistersId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uniqueidentifier");

                b.Property<DateTime>("AddingData")
                    .HasColumnType("datetime2")
                    .HasColumnName("AddingData");

                b.Property<DateTime>("CreatedTime")
                    .HasColumnType("datetime2");

                b.Property<short>("FishMaxProductionInYear")
                    .HasColumnType("smallint");

                b.Property<Guid>("IdProductionForYear")
                    .HasColumnType("uniqueidentifier");

                b.Property<string>("NameShip")
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("StatusRecord")
                    .HasColumnType("nvarchar(100)");

                b.HasKey("LocalOgnivoFishMaxRegistersId");

                b.HasIndex("IdProductionForYear");

                b.ToTable("LocalOgnivoFishInMaxRegisters", "Ognivo");
            });
#pragma warning restore 612, 618
    }

}
