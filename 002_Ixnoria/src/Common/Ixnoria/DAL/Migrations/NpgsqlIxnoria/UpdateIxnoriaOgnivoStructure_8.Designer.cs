using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231018124948_UpdateIxnoriaOgnivoStructure_8")]
    partial class UpdateIxnoriaOgnivoStructure_8
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .HasAnnotation("ProductVersion", "7.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.MasterDat.ExciseProductGroup", b =>
                {
                    b.Property<short>("IdDtb")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<DateTime>("RecordDate")
                        .HasColumnName("record_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("ExciseGroupCode")
                        .IsRequired()
                        .HasColumnName("excise_group_code")
                        .HasColumnType("text");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("boolean");

                    b.HasKey("IdDtb");

                    b.ToTable("MasterDatExciseProductGroups", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.MasterDat.ExciseProductSubGroup", b =>
                {
                    b.Property<int>("IdDtb")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnName("description")
                        .HasColumnType("text");

                    b.Property<string>("ExciseSubgroupCode")
                        .IsRequired()
                        .HasColumnName("excise_subgroup_code")
                        .HasColumnType("text");

                    b.Property<DateTime>("RecordDate")
                        .HasColumnName("record_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("boolean");

                    b.HasKey("IdDtb");

                    b.ToTable("MasterDatExciseProductSubgroups", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
