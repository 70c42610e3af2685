/*
 * Declares, through EF Core's fluent API, the PostgreSQL table shapes a migration's target model
 * holds for six entity types, four in the dbo and krz schemas. Each method takes an
 * EntityTypeBuilder and sets the columns with explicit store types, the primary key, any indexes
 * and the schema-qualified table name. The methods share no state and never call one another, so
 * the caller must pass each one the builder for its matching entity. Properties are named by
 * string rather than by lambda.
 */
#pragma warning disable CS1591
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
  public partial class InitialKRZStructure : Migration {
    [global::System.Serializable]
    private sealed class TargetModelBuilders {
      /// <summary>
      /// Id is an identity column of the by-default kind, so PostgreSQL fills it on insert unless a
      /// value is given explicitly.
      /// </summary>
      internal void ConfigureMvr(EntityTypeBuilder b) {
        b.Property<int>(@"Id").ValueGeneratedOnAdd().HasColumnType("integer").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
        b.Property<DateTime>(@"ImportDatetime").HasColumnType("timestamp with time zone");
        b.Property<DateTime?>(@"MadDate").HasColumnType("timestamp with time zone");
        b.Property<DateTime?>(@"RequestDate").HasColumnType("timestamp with time zone");
        b.Property<DateTime?>(@"ResoExpiredate").HasColumnType("timestamp with time zone");
        b.Property<DateTime>(@"UpdateDatetime").HasColumnType("timestamp with time zone");
        b.Property<DateTime?>(@"WithdrawalDate").HasColumnType("timestamp with time zone");
        b.Property<DateTime?>(@"WoexpFilldate").HasColumnType("timestamp with time zone");
        b.Property<int>(@"CensusId").HasColumnType("integer");
        // DossierNumber is NOT NULL and capped at 20 characters both in the store type and in EF's
        // own length check.
        b.Property<string>(@"DossierNumber").IsRequired().HasColumnType("character varying(20)").HasMaxLength(20);
        b.Property<int>(@"FkRegionId").HasColumnType("integer");
        b.Property<string>(@"FkRegionLemma").IsRequired().HasColumnType("text");
        b.Property<string>(@"Guid").IsRequired().HasColumnType("text");
        b.Property<int>(@"StatusId").HasColumnType("integer");
        b.Property<int>(@"TypeId").HasColumnType("integer");
        b.Property<string>(@"Remarks").IsRequired().HasColumnType("text");
        b.Property<long>(@"Mileage").HasColumnType("bigint");
        b.HasKey(@"Id");
        // CensusId and Mileage get plain, non-unique indexes, so duplicate values are allowed in
        // both.
        b.HasIndex(@"CensusId");
        b.HasIndex(@"Mileage");
        b.ToTable(@"MVR", @"dbo");
      }

      internal void ConfigureOpiz(EntityTypeBuilder b) {
        b.Property<int>(@"Id").ValueGeneratedOnAdd().HasColumnType("integer").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
        b.Property<DateTime>(@"MetadataUpdatedatetime").HasColumnType("timestamp with time zone");
        b.Property<int>(@"OpizId").HasColumnType("integer");
        b.Property<int>(@"UserId").HasColumnType("integer");
        // IsFixedLength paired with character(10) means PostgreSQL pads shorter values with spaces
        // up to 10 characters.
        b.Property<string>(@"CityCode").IsFixedLength().HasColumnType("character(10)").HasMaxLength(10);
        b.Property<string>(@"MainNumber").IsFixedLength().HasColumnType("character varying(11)").HasMaxLength(11);
        b.Property<string>(@"RegionCode").HasColumnType("character varying(14)").HasMaxLength(14);
        b.HasKey(@"Id");
        // The unique index keeps OpizId one-per-row, separately from the generated Id key, so
        // inserting a second row with an existing OpizId fails.
        b.HasIndex(@"OpizId").IsUnique();
        b.ToTable(@"OPIZ", @"dbo");
      }

      internal void ConfigureKrzFkRegion(EntityTypeBuilder b) {
        b.Property<short>(@"Id").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
        // The column name holds a slash, so it only works as a quoted identifier. The CLR name
        // StateCodeName is mapped onto it.
        b.Property<string>(@"StateCodeName").IsRequired().HasColumnName("StateCode/Name").HasColumnType("text");
        // The byte property is stored as smallint because PostgreSQL has no one-byte integer type.
        b.Property<byte>(@"FkRegionLevel").HasColumnName("FkRegionLevel").HasColumnType("smallint");
        b.HasKey(@"Id");
        b.ToTable(@"KrzFkRegion", @"krz");
      }

      internal void ConfigureKrzRegionP(EntityTypeBuilder b) {
        // A smallint identity key can hold at most 32767 positive values.
        b.Property<short>(@"Id").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
        // The CLR names drop the underscore while the columns keep it, as in Region_Id. Both
        // foreign-looking columns are indexed without uniqueness.
        b.Property<short>(@"RegionId").HasColumnName("Region_Id").HasColumnType("smallint");
        b.Property<short>(@"StateId").HasColumnName("State_Id").HasColumnType("smallint");
        b.Property<string>(@"StateCodeName").IsRequired().HasColumnName("StateCode/Name").HasColumnType("text");
        b.HasKey(@"Id");
        b.HasIndex(@"RegionId");
        b.HasIndex(@"StateId");
        b.ToTable(@"KrzRegionP", @"krz");
      }

      internal void ConfigureKrzCity(EntityTypeBuilder b) {
        b.Property<short>(@"Id").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
        // CityId is a four-byte integer even though the table's own key is smallint.
        b.Property<int>(@"CityId").HasColumnName("City_Id").HasColumnType("integer");
        b.HasKey(@"Id");
        b.ToTable(@"KrzCity", @"krz");
      }

      internal void ConfigureKrzUser(EntityTypeBuilder b) {
        b.Property<short>(@"Id").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
        b.Property<string>(@"StateCodeName").IsRequired().HasColumnName("StateCode/Name").HasColumnType("text");
        // With no HasColumnName here, the column takes the property name FkRegionLevel, matching
        // KrzFkRegion's explicitly named column.
        b.Property<byte>(@"FkRegionLevel").HasColumnType("smallint");
        b.HasKey(@"Id");
        b.ToTable(@"KrzUser", @"krz");
      }
    }
  }
}
