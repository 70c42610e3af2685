using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
#pragma warning disable 612, 618
        private static void BuildArchivedOriginEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("char(36)");

            b.Property<decimal>("PositionRightAngleDeclination")
                .HasColumnName("PositionRightAngleDeclination")
                .HasColumnType("double precision");

            b.Property<DateTime>("OriginalDate")
                .HasColumnName("OriginalDate")
                .HasColumnType("date");

            b.Property<Guid>("Uid1c")
                .HasColumnName("Uid1c")
                .HasColumnType("char(36)");

            b.Property<DateTime?>("Guarantee")
                .HasColumnName("Guarantee")
                .HasColumnType("date");

            b.Property<DateTime>("Timestamp")
                .HasColumnName("Timestamp")
                .HasColumnType("date");

            b.HasKey("Id");

            b.HasIndex("Uid1c")
                .HasName("ORIGE_UID_1C");

            b.ToTable("IxnoriaOgnivoOrigin", "archive");
        }

        private static void BuildOriginEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("char(36)");

            b.Property<DateTime>("Date")
                .HasColumnType("date");

            b.Property<DateTime?>("Guarantee")
                .HasColumnType("date");

            b.Property<int?>("OriginOpusProductNumber")
                .HasColumnType("int");

            b.Property<string>("Name")
                .HasColumnType("varchar(10)");

            b.Property<bool>("InActive")
                .HasColumnType("bit");

            b.Property<Guid>("Uid1c")
                .HasColumnType("char(36)");

            b.Property<string>("WayBillNumber")
                .HasColumnType("varchar(10)");

            b.HasKey("Id");

            b.HasIndex("Uid1c");

            b.ToTable("IxnoriaOgnivoOrigin", "dbo");
        }

        private static void BuildTable3Entity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("char(36)");

            b.Property<string>("Text1")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text2")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text3")
                .HasColumnType("varchar(10)");

            b.Property<DateTime>("Date")
                .HasColumnType("date");

            b.Property<DateTime>("Guarantee")
                .HasColumnType("date");

            b.Property<DateTime?>("OptionalDate1")
                .HasColumnType("date");

            b.Property<DateTime?>("OptionalDate2")
                .HasColumnType("date");

            b.Property<string>("Name")
                .HasColumnType("varchar(10)");

            b.Property<bool>("InActive")
                .HasColumnType("bit");

            b.Property<bool>("Flag1")
                .HasColumnType("bit");

            b.Property<bool>("Flag2")
                .HasColumnType("bit");

            b.Property<string>("Text4")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text5")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text6")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text7")
                .HasColumnType("varchar(10)");

            b.Property<Guid>("Uid1c")
                .HasColumnType("char(36)");

            b.Property<string>("Text8")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text9")
                .HasColumnType("varchar(10)");

            b.Property<string>("WayBillNumber")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text10")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text11")
                .HasColumnType("varchar(10)");

            b.HasKey("Id");

            b.HasIndex("Uid1c");

            b.ToTable("IxnoriaOgnivoTable3", "dbo");
        }

        private static void BuildTable4Entity(EntityTypeBuilder b)
        {
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("char(36)");

            b.Property<DateTime>("Date")
                .HasColumnType("date");

            b.Property<DateTime>("Timestamp")
                .HasColumnType("date");

            b.Property<string>("Text12")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text13")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text14")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text15")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text16")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text17")
                .HasColumnType("varchar(10)");

            b.Property<Guid>("Guid1")
                .HasColumnType("char(36)");

            b.Property<string>("Text18")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text19")
                .HasColumnType("varchar(10)");

            b.Property<string>("Text20")
                .HasColumnType("varchar(10)");

            b.HasKey("Id");

            b.HasIndex("Guid1");

            b.ToTable("IxnoriaOgnivoTable4", "dbo");
        }
#pragma warning restore 612, 618
    }
}
