using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230711121329_UpdateIxnoriaKRZStructure_1")]
    public partial class UpdateIxnoriaKRZStructure_1 : Migration
    {
        [Serializable]
        private sealed partial class EntityConfigurations
        {
            internal void BuildExportTransaction(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation(NpgsqlAnnotationNames.ValueGenerationStrategy, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                b.Property<DateTime>("EndTime")
                    .HasColumnType("datetime2");

                b.Property<int>("Status")
                    .HasColumnType("int");

                b.Property<int>("Action")
                    .HasColumnType("int");

                b.Property<string>("AdditionalInfo")
                    .IsFixedLength()
                    .HasMaxLength(10)
                    .HasColumnType("nvarchar(10)");

                b.Property<string>("EndUser")
                    .IsFixedLength()
                    .HasMaxLength(11)
                    .HasColumnType("nvarchar(11)");

                b.Property<string>("Sender")
                    .HasMaxLength(14)
                    .HasColumnType("nvarchar(14)");

                b.HasKey("Id");

                b.HasIndex("Sender")
                    .IsUnique();

                b.ToTable("ExportTransactions", "krz");
            }

            internal void BuildEquipmentSealPrim(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("smallint")
                    .HasAnnotation(NpgsqlAnnotationNames.ValueGenerationStrategy, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                b.Property<string>("EquipmentNumber")
                    .IsRequired()
                    .HasColumnName("EquipmentNumber")
                    .HasColumnType("nvarchar(30)");

                b.Property<byte>("SealPrimResult")
                    .HasColumnName("SealPrimResult")
                    .HasColumnType("smallint");

                b.HasKey("Id");

                b.ToTable("EquipmentSealPrims", "public");
            }

            internal void BuildEquipmentWeight(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("smallint")
                    .HasAnnotation(NpgsqlAnnotationNames.ValueGenerationStrategy, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                b.Property<short>("EquipmentWeight")
                    .HasColumnName("EquipmentWeight")
                    .HasColumnType("smallint");

                b.Property<short>("EquipmentBruttoWeight")
                    .HasColumnName("EquipmentBruttoWeight")
                    .HasColumnType("smallint");

                b.Property<string>("EquipmentNumber")
                    .IsRequired()
                    .HasColumnName("EquipmentNumber")
                    .HasColumnType("nvarchar(30)");

                b.HasKey("Id");

                b.HasIndex("EquipmentBruttoWeight");

                b.HasIndex("EquipmentWeight");

                b.ToTable("EquipmentWeights", "public");
            }

            internal void BuildExportTransactionEquipment(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("smallint")
                    .HasAnnotation(NpgsqlAnnotationNames.ValueGenerationStrategy, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                b.Property<int>("ExportTransactionId")
                    .HasColumnName("ExportTransactionId")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("ExportTransactionEquipments", "public");
            }

            internal void BuildEquipmentSealCheck(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<short>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("smallint")
                    .HasAnnotation(NpgsqlAnnotationNames.ValueGenerationStrategy, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                b.Property<string>("EquipmentNumber")
                    .IsRequired()
                    .HasColumnName("EquipmentNumber")
                    .HasColumnType("nvarchar(30)");

                b.Property<byte>("SealCheckResult")
                    .HasColumnType("smallint");

                b.HasKey("Id");

                b.ToTable("EquipmentSealChecks", "public");
            }

            internal void BuildTransaction(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation(NpgsqlAnnotationNames.ValueGenerationStrategy, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                b.Property<DateTime>("EndTime")
                    .HasColumnName("EndTime")
                    .HasColumnType("datetime2");

                b.Property<short>("Status")
                    .HasColumnName("Status")
                    .HasColumnType("smallint");

                b.Property<short>("Action")
                    .HasColumnName("Action")
                    .HasColumnType("smallint");

                b.Property<int?>("SenderId")
                    .HasColumnName("SenderId")
                    .HasColumnType("int");

                b.Property<bool>("IsEquipmentCorrect")
                    .HasColumnName("IsEquipmentCorrect")
                    .HasColumnType("bit");

                b.Property<int>("ExportTransactionId")
                    .HasColumnName("ExportTransactionId")
                    .HasColumnType("int");

                b.Property<int?>("EquipmentWeightId")
                    .HasColumnType("int");

                b.Property<string>("AdditionalInfo")
                    .HasColumnName("AdditionalInfo")
                    .HasColumnType("nvarchar(10)");

                b.Property<string>("EndUser")
                    .IsRequired()
                    .HasColumnName("EndUser")
                    .HasColumnType("nvarchar(11)");

                b.HasKey("Id");

                b.HasIndex("Status");

                b.HasIndex("Action");

                b.ToTable("Transactions", "public");
            }
        }
    }
}
