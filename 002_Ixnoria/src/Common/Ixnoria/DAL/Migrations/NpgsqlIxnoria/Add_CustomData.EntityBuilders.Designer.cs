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
    public partial class Add_CustomData : Migration
    {
        [Serializable]
        private sealed partial class EntityBuilders
        {
            internal void BuildDataDirectoryProviders(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("CustomDataDirectoryProviderId1").HasColumnType("integer");

                b.Property<int>("DataDirectoryProviderId").HasColumnType("integer")
                    .HasColumnName("DataDirectoryProviderId");

                b.Property<string>("DirectoryName").IsRequired().HasColumnType("text")
                    .HasColumnName("DirectoryName");

                b.HasKey("CustomDataDirectoryProviderId1");

                b.HasIndex("DataDirectoryProviderId");

                b.ToTable("DataDirectoryProviders", (string)null);
            }

            internal void BuildCustomMedias(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>("CustomMediaUid").ValueGeneratedOnAdd().HasColumnType("uuid");

                b.Property<DateTime?>("CreateDate").HasColumnType("timestamp without time zone")
                    .HasColumnName("CreateDate");

                b.Property<DateTime?>("EditDate").HasColumnType("timestamp without time zone")
                    .HasColumnName("EditDate");

                b.Property<int>("MediaTypeItemId").HasColumnType("integer").HasColumnName("MediaTypeItemId");

                b.Property<int>("MediaId").HasColumnType("integer").HasColumnName("MediaId");

                b.Property<DateTime?>("CustomData_UserTime").HasColumnType("timestamp without time zone")
                    .HasColumnName("CustomData_UserTime");

                b.Property<int>("RowVersion").ValueGeneratedOnAdd().HasColumnType("integer").HasColumnName("RowVersion")
                    .HasDefaultValue(0);

                b.Property<int>("VersionNo").ValueGeneratedOnAdd().HasColumnType("integer").HasColumnName("VersionNo")
                    .HasDefaultValue(0);

                b.HasKey("CustomMediaUid");

                b.HasIndex("MediaId", "MediaTypeItemId").IsUnique();

                b.ToTable("CustomMedias", (string)null);
            }

            internal void BuildCustomMediaReviews(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("CustomMediaReviewId2").HasColumnType("integer");

                b.Property<string>("Review").IsRequired().HasColumnType("text").HasColumnName("Review");

                b.HasKey("CustomMediaReviewId2");

                b.ToTable("CustomMediaReviews", (string)null);
            }

            internal void BuildDataDirectoryProvidersCopy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("DataDirectoryProviderId1").HasColumnType("integer");

                b.Property<string>("DirectoryName").IsRequired().HasColumnType("text").HasColumnName("DirectoryName");

                b.HasKey("DataDirectoryProviderId1");

                b.ToTable("DataDirectoryProviderss", (string)null);
            }

            internal void BuildMedias(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("MediaId1").HasColumnType("integer");
                b.Property<string>("Url").IsRequired().HasColumnType("text").HasColumnName("Url");

                b.HasKey("MediaId1");

                b.ToTable("Medias", (string)null);
            }

            internal void BuildCustomMediasCopy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>("CustomMediaUid").ValueGeneratedOnAdd().HasColumnType("uuid");

                b.Property<int?>("CustomDataDirectoryProviderId1").HasColumnType("integer")
                    .HasColumnName("CustomDataDirectoryProviderId1");

                b.Property<string>("DirectoryName").HasColumnType("text")
                    .HasColumnName("DirectoryName");

                b.Property<DateTime?>("BbbBbbbBbbbbb").HasColumnType("timestamp without time zone")
                    .HasColumnName("BbbBbbbBbbbbb");

                b.Property<DateTime>("CreateDate").HasColumnType("timestamp without time zone")
                    .HasColumnName("CreateDate");

                b.Property<int>("DataDirectoryProviderId").HasColumnType("integer")
                    .HasColumnName("DataDirectoryProviderId");

                b.Property<DateTime>("DefaultDate").HasColumnType("timestamp without time zone")
                    .HasColumnName("DefaultDate");

                b.Property<int?>("MediaTypeItemId").HasColumnType("integer").HasColumnName("MediaTypeItemId");
                b.Property<int>("RowVersion").HasColumnType("integer").HasColumnName("RowVersion");

                b.Property<int>("DefaultInt").HasColumnType("integer").HasColumnName("DefaultInt");

                b.Property<int>("VersionNo").HasColumnType("integer").HasColumnName("VersionNo");

                b.Property<bool>("BbbbbB").HasColumnType("boolean").HasColumnName("BbbbbB");

                b.HasKey("CustomMediaUid");

                b.ToTable("CustomMedias", (string)null);
            }

            internal void BuildDataDirectoryProvidersSecondCopy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("DataDirectoryProviderId2").ValueGeneratedOnAdd()
                    .HasAnnotation("Npgsql:ValueGenerationStrategy",
                        NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                    .HasColumnType("integer");

                b.Property<DateTime>("DefaultDate").HasColumnType("timestamp without time zone")
                    .HasColumnName("DefaultDate");

                b.Property<int>("DefaultInt").HasColumnType("integer").HasColumnName("DefaultInt");
                b.Property<int>("RowVersion").HasColumnType("integer").HasColumnName("RowVersion");

                b.HasKey("DataDirectoryProviderId2");

                b.ToTable("DataDirectoryProvidersss", (string)null);
            }

            internal void BuildMediasCopy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("MediaId2").ValueGeneratedOnAdd()
                    .HasAnnotation("Npgsql:ValueGenerationStrategy",
                        NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                    .HasColumnType("integer");
                b.Property<Guid>("MediaGuid").HasColumnType("uuid");

                b.HasKey("MediaId2");

                b.ToTable("Mediaass", (string)null);
            }
        }
    }
}
