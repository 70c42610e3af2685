/*
 * Describes, for an Entity Framework Core migration on PostgreSQL, how five tables in the PrList
 * schema are shaped. Each method receives one entity's builder and, referring to properties only
 * by name, sets their CLR types, column names and column types, then the key, indexes and table.
 * The methods share no state and call no one another, so they can run in any order.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
	[DbContext(typeof(NpgsqlIxnoriaContext))]
	[Migration("20231018063933_UpdateIxnoriaOgnivoStructure_8")]
	public partial class UpdateIxnoriaOgnivoStructure_8 : Migration
	{
		[Serializable]
		private sealed partial class EntityConfigurations
		{
			/// <summary>
			/// Configures the Earnings entity in the PrList schema. Each property maps to a column
			/// of the same name except IxnoriaUserIdentificationKey, which is stored in "creator".
			/// </summary>
			internal void ConfigureEarnings(EntityTypeBuilder b)
			{
				// Identity by default lets PostgreSQL number new rows on insert while still
				// accepting an ID supplied explicitly.
				b.Property<int>("ID")
					.ValueGeneratedOnAdd()
					.HasColumnType("integer")
					.HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

				// PostgreSQL has no one-byte integer type, so the byte is widened to smallint;
				// every value from 0 to 255 fits.
				b.Property<byte>("EarningType")
					.HasColumnName("EarningType")
					.HasColumnType("smallint");

				b.Property<DateTime>("LastUpdateDate")
					.HasColumnName("LastUpdateDate")
					.HasColumnType("timestamp without time zone");

				b.Property<short>("Modifier")
					.HasColumnName("Modifier")
					.HasColumnType("smallint");

				// Nullable CLR types such as int? give nullable columns, so a row can exist
				// without a pay level or earning category.
				b.Property<int?>("WorkplacePayLevelID")
					.HasColumnName("WorkplacePayLevelID")
					.HasColumnType("integer");

				b.Property<int>("WorkplaceStructureRecordID")
					.HasColumnName("WorkplaceStructureRecordID")
					.HasColumnType("integer");

				b.Property<int?>("WorkplaceEarningCategoryID")
					.HasColumnName("WorkplaceEarningCategoryID")
					.HasColumnType("integer");

				// With no IsRequired call this text column accepts null.
				b.Property<string>("IxnoriaUserIdentificationKey")
					.HasColumnName("creator")
					.HasColumnType("text");

				b.Property<short>("PayPeriodID")
					.HasColumnName("PayPeriodID")
					.HasColumnType("smallint");

				b.HasKey("ID");

				// Both indexes are non-unique, so several earnings may share a Modifier or a
				// PayPeriodID.
				b.HasIndex("Modifier");

				b.HasIndex("PayPeriodID");

				b.ToTable("Earnings", "PrList");
			}

			internal void ConfigureEarningDefinitions(EntityTypeBuilder b)
			{
				b.Property<int>("ID")
					.ValueGeneratedOnAdd()
					.HasColumnType("integer")
					.HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

				b.Property<short>("Percent")
					.HasColumnName("Percent")
					.HasColumnType("smallint");

				b.Property<string>("EarningString")
					.HasColumnName("EarningString")
					.HasColumnType("text");

				b.Property<string>("Type")
					.HasColumnName("Type")
					.HasColumnType("text");

				b.Property<int>("WorkplaceEarningTypeID")
					.HasColumnName("WorkplaceEarningTypeID")
					.HasColumnType("integer");

				b.HasKey("ID");            

				b.HasIndex("Percent");

				b.HasIndex("WorkplaceEarningTypeID");

				b.ToTable("EarningDefinitions", "PrList");
			}

			internal void ConfigureEarningDefinitionTypes(EntityTypeBuilder b)
			{
				// A Guid key with ValueGeneratedOnAdd but no Npgsql strategy is given its value by
				// EF Core on the client when the entity is added, not by the database.
				b.Property<Guid>("ID")
					.ValueGeneratedOnAdd()
					.HasColumnType("uuid");

				b.Property<DateTime>("Created")
					.HasColumnName("Created")
					.HasColumnType("timestamp without time zone");

				b.Property<int>("Frequency")
					.HasColumnName("Frequency")
					.HasColumnType("integer");

				b.Property<DateTime>("LastUpdateDate")
					.HasColumnName("LastUpdateDate")
					.HasColumnType("timestamp without time zone");

				// IsRequired makes Name NOT NULL; it is the only required column in this table.
				b.Property<string>("Name")
					.IsRequired()
					.HasColumnName("Name")
					.HasColumnType("text");

				b.Property<Guid>("IxnoriaFranchiseIdentificationKey")
					.HasColumnName("FranchiseUID")
					.HasColumnType("uuid");

				b.Property<Guid>("IxnoriaWorkplaceIdentificationKey")
					.HasColumnName("WorkplaceUID")
					.HasColumnType("uuid");

				// Unlike the other dates in this class, this one is timestamp with time zone, so
				// it carries an offset-aware instant rather than a bare local time.
				b.Property<DateTime?>("LastSynchronizeDate")
					.HasColumnName("LastSynchronizeDate")
					.HasColumnType("timestamp with time zone");

				b.HasKey("ID");

				b.HasIndex("Frequency");

				b.HasIndex("IxnoriaFranchiseIdentificationKey");

				// The unique index allows at most one row per workplace, while many rows may share
				// a franchise key.
				b.HasIndex("IxnoriaWorkplaceIdentificationKey")
					.IsUnique();

				b.ToTable("EarningDefinitionTypes", "PrList");
			}

			internal void ConfigureWorkplacePayPeriods(EntityTypeBuilder b)
			{
				b.Property<int>("ID")
					.HasColumnType("integer");

				// The property PayPeriodID is stored in a column named ManualPayPeriodID, so raw
				// SQL must use the column name.
				b.Property<int>("PayPeriodID")
					.HasColumnName("ManualPayPeriodID")
					.HasColumnType("integer");

				// WorkplaceUID is text here but uuid in EarningDefinitionTypes, so comparing the
				// two in SQL needs a cast.
				b.Property<string>("IxnoriaWorkplaceIdentificationKey")
					.IsRequired()
					.HasColumnName("WorkplaceUID")
					.HasColumnType("text");			

				b.HasKey("ID");

				b.ToTable("WorkplacePayPeriods", "PrList");
			}

			internal void ConfigureWorkplacePositionWorkplaces(EntityTypeBuilder b)
			{			
				b.Property<int>("ID")
					.HasColumnType("integer");

				// Modifier is integer here but smallint in Earnings.
				b.Property<int>("Modifier")
					.HasColumnName("Modifier")
					.HasColumnType("integer");

				b.Property<string>("IxnoriaWorkplaceIdentificationKey")
					.IsRequired()
					.HasColumnName("WorkplaceUID")
					.HasColumnType("text");

				b.HasKey("ID");

				b.HasIndex("Modifier");

				b.ToTable("WorkplacePositionWorkplaces", "PrList");
			}
		}
	}
}
