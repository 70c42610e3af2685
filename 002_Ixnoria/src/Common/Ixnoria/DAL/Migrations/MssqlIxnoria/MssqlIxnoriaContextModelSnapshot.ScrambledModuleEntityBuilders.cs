/*
 * Describes to Entity Framework Core the SQL Server shape of eight entity types, all mapped to
 * tables in the Ixnoria_dev schema. Each method receives an EntityTypeBuilder and declares
 * properties by name and CLR type, their column names and SQL types, the primary key, any indexes
 * and the target table. The methods share no state and need no particular call order. Because the
 * property names are plain strings, each method must be given the builder for the entity it
 * describes.
 */
#pragma warning disable MA0044, MA0045
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
#nullable disable
#pragma warning disable 219, 612, 618

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
	partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
	{
		private sealed partial class pg
		{
			internal void acvd(EntityTypeBuilder b)
			{
				// Unlike the int keys in acvj and acvk, this key is not marked as generated on
				// add, so the application must supply its value on insert.
				b.Property<int>("Id").HasColumnType("int");
				b.Property<int>("ApplicationVersionID").HasColumnName("unchecked(244180584 - 1994483559 ^ -1750228853)").HasColumnType("int");
				b.Property<string>("ModuleTypeCode").IsRequired().HasColumnName("~1610525603 ^ 1610437626").HasColumnType("nvarchar(10)");
				b.HasKey("Id");
				// This index is not unique, so many module rows may share one application version.
				b.HasIndex("ApplicationVersionID");
				b.ToTable("ApplicationVersionsModules", "Ixnoria_dev");
			}

			internal void acve(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
				// The timestamps here are nullable datetime columns, so a row may be stored with
				// no creation or removal time.
				b.Property<System.Nullable<DateTime>>("CreatedDateTime").HasColumnName("unchecked(-726989619 - 573191747 ^ -1300164304)").HasColumnType("datetime");
				b.Property<System.Nullable<DateTime>>("RemovedDateTime").HasColumnName("~1682418109 ^ 1682500765").HasColumnType("datetime");
				b.Property<int>("UserID").HasColumnName("unchecked(-1281751556 ^ -1281628752)").HasColumnType("int");
				b.Property<int>("ComputerID").HasColumnName("unchecked(-(-891858092) ^ 891899110)").HasColumnType("int");
				b.Property<System.Nullable<DateTime>>("LastActionDateTime").HasColumnName("unchecked(~1511129969 ^ -1511252758)").HasColumnType("datetime");
				// Generated on add with a default of 0: when the property still holds the CLR
				// default 0, EF Core leaves it out of the INSERT and the database default fills
				// the column.
				b.Property<int>("LoginType").ValueGeneratedOnAdd().HasColumnName("unchecked(-411386754 ^ -411346840 ^ 455026334)").HasColumnType("int").HasDefaultValue(0);
				b.Property<int>("Result").ValueGeneratedOnAdd().HasColumnName("unchecked(-263795672 ^ -263760154 ^ 305057048)").HasColumnType("int").HasDefaultValue(0);
				b.HasKey("Id");
				// This composite index is unique, so inserting a second login with the same UserID
				// and CreatedDateTime pair fails in the database.
				b.HasIndex("UserID", "CreatedDateTime").IsUnique(true);
				b.ToTable("Logins", "Ixnoria_dev");
			}

			internal void acvf(EntityTypeBuilder b)
			{
				b.Property<int>("Id").HasColumnType("int");
				// Code is required and limited to nvarchar(10), so SQL Server rejects a value
				// longer than ten characters instead of storing it.
				b.Property<string>("Code").IsRequired().HasColumnName("833009074 ^ 832999528 ^ 833002986").HasColumnType("nvarchar(10)");
				b.HasKey("Id");
				b.ToTable("ModuleTypes", "Ixnoria_dev");
			}

			internal void acvg(EntityTypeBuilder b)
			{
				b.Property<int>("Id").HasColumnType("int");
				b.Property<string>("Code").IsRequired().HasColumnName("39882874 << 1 ^ 79758638").HasColumnType("nvarchar(10)");
				b.HasKey("Id");
				b.ToTable("Modules", "Ixnoria_dev");
			}

			internal void acvh(EntityTypeBuilder b)
			{
				b.Property<int>("Id").HasColumnType("int");
				b.Property<string>("Code").IsRequired().HasColumnName("~fca::DNT(-756403321 ^ -756410787) ^ -450140407").HasColumnType("nvarchar(10)");
				b.HasKey("Id");
				b.ToTable("PackTypes", "Ixnoria_dev");
			}

			internal void acvi(EntityTypeBuilder b)
			{
				b.Property<Guid>("Id").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
				b.Property<System.Nullable<DateTime>>("CreatedDateTime").HasColumnName("~fca::DNT(-876559173 ^ -876534397) ^ -1992878898").HasColumnType("datetime");
				b.Property<DateTime>("ScheduleDateTime").HasColumnName("~fca::DNT(-1820088020 - -1252505114) ^ 1320178072").HasColumnType("datetime");
				b.Property<int>("Priority").HasColumnName("~fca::DNT(-1634054806 ^ 1519033122 ^ 477547136) ^ -840217242").HasColumnType("int");
				// Only ExpiryDateTime uses datetime2, which has a wider range and finer precision
				// than the datetime columns used elsewhere in this table.
				b.Property<DateTime>("ExpiryDateTime").HasColumnName("unchecked(-1409353714 + 613342032)").HasColumnType("datetime2");
				b.Property<int>("StateResultArgs").HasColumnName("unchecked(-1968992453 ^ -1969066655)").HasColumnType("int");
				b.Property<int>("UserID").HasColumnName("~fca::DNT(-296329648 ^ -296336892 ^ 97072820) ^ -1849737030").HasColumnType("int");
				// ComputerID is nullable here, whereas Logins declares it as a required int.
				b.Property<System.Nullable<int>>("ComputerID").HasColumnName("~fca::DNT(1457477583 ^ 1385953674 ^ 181454522) ^ -1910019175").HasColumnType("int");
				// XmlValue has no length limit and no IsRequired call, so it may be null or of any
				// length.
				b.Property<string>("XmlValue").HasColumnName("XmlValue").HasColumnType("nvarchar(max)");
				b.Property<System.Nullable<int>>("QueueTaskState").HasColumnName("985228532 ^ 985180632").HasColumnType("int");
				b.Property<int>("ApplicationVersionID").HasColumnName("~witness@ComboFixXP::DesignAssistant v4.10.3.239,b62c400fbcac5fc959a0f74d96d5829e,5293202,1,1.dll(~fca::DNT(371786285 >> 1 ^ 185937392) ^ 1046829434)").HasColumnType("int");
				b.Property<bool>("IsWatcher").HasColumnName("~118bcc7dc-1a03-48ec-aeb1-47439b3f2dd.exe(~fca::DNT(-1393643685 ^ 1514651867 ^ -156726144) ^ 1352514902)").HasColumnType("bit");
				b.HasKey("Id");
				b.ToTable("QueueTasks", "Ixnoria_dev");
			}

			internal void acvj(EntityTypeBuilder b)
			{
				// The annotation makes this an identity column, so SQL Server assigns the int key
				// on each insert.
				b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int")
					.HasAnnotation("ValueGeneration", SqlServerValueGenerationStrategy.IdentityColumn);
				b.Property<DateTime>("CreatedDateTime").HasColumnName("~fca::DNT(-1178720995 ^ 504511975 ^ -1481793376) ^ 795388857").HasColumnType("datetime");
				b.Property<int>("QueueTaskID").HasColumnName("triend/fonts/2b0b9c70-7e85-11de-a57f-ab11c41d7a58` 4-4/61139c5f10-e2beb0s7ew6.dll(unchecked(244180584 - 1994483559) ^ -1750220043)").HasColumnType("int");
				b.Property<int>("QueueTaskLogStateID").HasColumnName("witness@Cyberhawk v9.1.2.2257,7a201c81ea63c1e89a4c203c11c98734,4332346,1,2.dll(~1624431858 ^ 1624466142)").HasColumnType("int");
				b.HasKey("Id");
				b.ToTable("QueueTaskLogs", "Ixnoria_dev");
			}

			internal void acvk(EntityTypeBuilder b)
			{
				b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int")
					.HasAnnotation("ValueGeneration", SqlServerValueGenerationStrategy.IdentityColumn);
				// BatchArgsId is a required Guid with no value generation configured, so every new
				// row needs a value set by the caller.
				b.Property<Guid>("BatchArgsId").HasColumnType("uniqueidentifier");
				b.HasKey("Id");
				b.ToTable("X9BatchMessages", "Ixnoria_dev");
			}
		}
	}
}
