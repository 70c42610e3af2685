/*
 * Configures two entity types for EF Core by name alone. Each builder method takes an
 * EntityTypeBuilder and declares string-named properties with SQL Server column types, then sets a
 * key, any indexes and a table name. ycb maps a history table keyed by a Guid, and ycc maps a
 * configuration table keyed by an int identity column. The nested op class keeps its one shared
 * instance in xyw, so these instance methods are reached through that field without creating new
 * objects. Neither builder keeps state, so each can be applied on its own to any entity type.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
	public partial class UpdateIxnoriaKRZStructure_2 : Migration
	{
		/// <summary>
		/// EF Core creates migrations through a public parameterless constructor. This body is
		/// empty because Up and Down in the other part of the class do the work.
		/// </summary>
		public UpdateIxnoriaKRZStructure_2()
		{
		}

		[Serializable]
		private sealed partial class op
		{
			/// <summary>
			/// Set once in the static constructor and readonly afterwards, so every reader gets the
			/// same instance.
			/// </summary>
			public static readonly op xyw;
			/// <summary>
			/// Static delegate slots whose signature, taking an EntityTypeBuilder, matches ycb and
			/// ycc.
			/// </summary>
			public static Action<EntityTypeBuilder> xyx;
			public static Action<EntityTypeBuilder> xyy;
			public static Action<EntityTypeBuilder> xyz;
			public static Action<EntityTypeBuilder> xza;
			public static Action<EntityTypeBuilder> xzb;
			public static Action<EntityTypeBuilder> xzc;
			public static Action<EntityTypeBuilder> xzd;
			public static Action<EntityTypeBuilder> xze;
			public static Action<EntityTypeBuilder> xzf;
			public static Action<EntityTypeBuilder> xzg;
			public static Action<EntityTypeBuilder> xzh;
			public static Action<EntityTypeBuilder> xzi;
			public static Action<EntityTypeBuilder> xzj;
			public static Action<EntityTypeBuilder> xzk;
			public static Action<EntityTypeBuilder> xzl;
			public static Action<EntityTypeBuilder> xzm;
			public static Action<EntityTypeBuilder> xzn;
			public static Action<EntityTypeBuilder> xzo;
			public static Action<EntityTypeBuilder> xzp;
			public static Action<EntityTypeBuilder> xzq;
			public static Action<EntityTypeBuilder> xzr;
			public static Action<EntityTypeBuilder> xzs;
			public static Action<EntityTypeBuilder> xzt;
			public static Action<EntityTypeBuilder> xzu;
			public static Action<EntityTypeBuilder> xzv;
			public static Action<EntityTypeBuilder> xzw;
			public static Action<EntityTypeBuilder> xzx;
			public static Action<EntityTypeBuilder> xzy;
			public static Action<EntityTypeBuilder> xzz;
			public static Action<EntityTypeBuilder> yaa;
			public static Action<EntityTypeBuilder> yab;
			public static Action<EntityTypeBuilder> yac;
			public static Action<EntityTypeBuilder> yad;
			public static Action<EntityTypeBuilder> yae;
			public static Action<EntityTypeBuilder> yaf;
			public static Action<EntityTypeBuilder> yag;
			public static Action<EntityTypeBuilder> yah;
			public static Action<EntityTypeBuilder> yai;
			public static Action<EntityTypeBuilder> yaj;
			public static Action<EntityTypeBuilder> yak;
			public static Action<EntityTypeBuilder> yal;
			public static Action<EntityTypeBuilder> yam;
			public static Action<EntityTypeBuilder> yan;
			public static Action<EntityTypeBuilder> yao;
			public static Action<EntityTypeBuilder> yap;
			public static Action<EntityTypeBuilder> yaq;
			public static Action<EntityTypeBuilder> yar;
			public static Action<EntityTypeBuilder> yas;
			public static Action<EntityTypeBuilder> yat;
			public static Action<EntityTypeBuilder> yau;
			public static Action<EntityTypeBuilder> yav;
			public static Action<EntityTypeBuilder> yaw;
			public static Action<EntityTypeBuilder> yax;
			public static Action<EntityTypeBuilder> yay;
			public static Action<EntityTypeBuilder> yaz;
			public static Action<EntityTypeBuilder> yba;
			public static Action<EntityTypeBuilder> ybb;
			public static Action<EntityTypeBuilder> ybc;
			public static Action<EntityTypeBuilder> ybd;
			public static Action<EntityTypeBuilder> ybe;
			public static Action<EntityTypeBuilder> ybf;
			public static Action<EntityTypeBuilder> ybg;
			public static Action<EntityTypeBuilder> ybh;
			public static Action<EntityTypeBuilder> ybi;
			public static Action<EntityTypeBuilder> ybj;
			public static Action<EntityTypeBuilder> ybk;
			public static Action<EntityTypeBuilder> ybl;
			public static Action<EntityTypeBuilder> ybm;
			public static Action<EntityTypeBuilder> ybn;
			public static Action<EntityTypeBuilder> ybo;
			public static Action<EntityTypeBuilder> ybp;
			public static Action<EntityTypeBuilder> ybq;
			public static Action<EntityTypeBuilder> ybr;
			public static Action<EntityTypeBuilder> ybs;
			public static Action<EntityTypeBuilder> ybt;
			public static Action<EntityTypeBuilder> ybu;
			public static Action<EntityTypeBuilder> ybv;
			public static Action<EntityTypeBuilder> ybw;
			public static Action<EntityTypeBuilder> ybx;
			public static Action<EntityTypeBuilder> yby;
			public static Action<EntityTypeBuilder> ybz;
			public static Action<EntityTypeBuilder> yca;

			/// <summary>
			/// Runs once before op's static members are first used, so xyw is never read before it
			/// is assigned.
			/// </summary>
			static op()
			{
				xyw = new op();
			}

			public op()
			{
			}

			/// <summary>
			/// Property&lt;T&gt;(name) configures the property of that name, or adds one if none
			/// exists. A misspelled string therefore creates a new column mapping instead of
			/// changing the intended one.
			/// </summary>
			internal void ycb(EntityTypeBuilder e)
			{
				// ValueGeneratedOnAdd marks the Guid key as produced when the entity is inserted,
				// so callers need not set Id.
				e.Property<Guid>("Id").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
				e.Property<string>("AspNetRoles").HasColumnType("nvarchar(max)");
				e.Property<string>("AspNetUserClaims").HasColumnType("nvarchar(max)");
				e.Property<string>("AspNetUserLogins").HasColumnType("nvarchar(max)");
				e.Property<DateTimeOffset>("DateOfChange").HasColumnType("datetime2");
				e.Property<string>("DbName").HasColumnType("nvarchar(max)");
				e.Property<string>("DbVersionFrom").HasColumnType("nvarchar(max)");
				e.Property<bool>("DbVersionLast").HasColumnType("bit");
				e.Property<Guid>("DbVersionRevisionFrom").HasColumnType("uniqueidentifier");
				e.Property<Guid>("DbVersionRevisionId").HasColumnType("uniqueidentifier");
				e.Property<string>("MigrationId").HasColumnType("nvarchar(max)");
				e.Property<string>("ProductVersion").HasColumnType("nvarchar(max)");
				e.HasKey("Id");
				// Passing a null schema leaves the table in the database's default schema.
				e.ToTable("AspNetIxnoriaKRZConfigurationHistory", (string)null);
			}

			/// <summary>
			/// Unlike ycb, the key here is an int assigned by SQL Server, and two columns get
			/// indexes.
			/// </summary>
			internal void ycc(EntityTypeBuilder e)
			{
				// The IdentityColumn strategy makes the database assign Id, so inserts must leave
				// it unset.
				e.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);
				e.Property<DateTime>("CashHeadingsDateTime").HasColumnType("datetime2");
				e.Property<DateTime>("CashHeadingsValidUntilDateTime").HasColumnType("datetime2");
				e.Property<DateTime>("ContractDateTime").HasColumnType("datetime2");
				e.Property<int>("ContractPotentialMonthOfChange").HasColumnType("int");
				// IsRequired(true) maps to NOT NULL, so a row with a null here is rejected by the
				// database.
				e.Property<string>("ContractPotentialNumberOfSemiDays").IsRequired(true).HasColumnType("nvarchar(max)");
				// decimal(18,2) keeps two places after the point and at most sixteen before it, so
				// 1234.5 is held as 1234.50.
				e.Property<decimal>("ContractPotentialPricePerLiter").HasColumnType("decimal(18,2)");
				e.Property<string>("ContractPotentialPricePerLiterCurrency").IsRequired(true).HasColumnType("nvarchar(450)");
				e.Property<int>("ContractPotentialYear").HasColumnType("int");
				e.Property<int>("CurrentAmountOfFreePlacesOnQueue").HasColumnType("int");
				e.Property<int>("CurrentQueueId").HasColumnType("int");
				// A fixed length of 450 instead of max lets this column serve as an index key. At
				// two bytes per character, 450 characters is 900 bytes, which is SQL Server's
				// clustered key limit.
				e.Property<string>("KRZNetworkName").IsRequired(true).HasColumnType("nvarchar(450)");
				e.Property<int>("MwstInPercent").HasColumnType("int");
				e.HasKey("Id");
				// A plain HasIndex is not unique, so the same network name may appear in several
				// rows.
				e.HasIndex("KRZNetworkName");
				e.HasIndex("DbVersionId");
				e.ToTable("AspNetIxnoriaKRZConfiguration", (string)null);
			}
		}
	}
}
