/*
 * Describes, for Entity Framework Core, the database model that NpgsqlIxnoriaContext has once this
 * migration is applied: entity types, column store types, keys, indexes, table mapping and the
 * foreign-key links among debtor, announcement, history and letter entities. BuildTargetModel
 * applies each entity block in turn to one ModelBuilder, and EF Core compares the model built this
 * way with other models when it checks or plans migrations. Every property, key, index, table and
 * navigation name comes from a call to SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB with an
 * integer built from constant arithmetic, so no column name appears here as a literal.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.History;
using Ixnoria.Common.DAL.Models.KRZ;
using Ixnoria.Common.DAL.Models.Ognivo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
	[DbContext(typeof(NpgsqlIxnoriaContext))]
	[Migration("20230801072959_UpdateIxnoriaSmartSMSStructure_3")]
	public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
	{
		/// <summary>
		/// EF Core calls this override to get the target model. It only records configuration on
		/// modelBuilder and runs no SQL, so editing it changes what EF Core believes the schema is
		/// after this migration, not the schema itself.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
#pragma warning disable 612, 618
			// Model-wide Npgsql default: keys that need database-side generation become identity
			// columns of the BY DEFAULT kind, which still accept a value supplied explicitly on
			// insert.
			modelBuilder.HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
			// DebtorApiData is the entity given full scalar configuration in this method: each
			// Property call declares a CLR type, and HasColumnType fixes the PostgreSQL store type
			// instead of letting the provider choose one.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorApiData", delegate(EntityTypeBuilder b)
			{
				// ValueGeneratedOnAdd means a value is produced when the entity is added, so
				// callers are not expected to set this Guid themselves.
				b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729077397)).ValueGeneratedOnAdd().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070923230));
				b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106209346)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242892080));
				b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185961716)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124040570));
				// The nullable DateTime maps to a column that allows NULL, while the non-nullable
				// DateTime and decimal properties around it map to NOT NULL columns.
				b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876539779)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463020737));
				b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946070898)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250056145));
				b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648639846)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058457272));
				// The unchecked block only governs the constant arithmetic inside the name
				// argument; the mapping it wraps is an ordinary property.
				unchecked
				{
					// Nullable int column; the plain int on the next line is required instead.
					b.Property<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1039249410 - 803696235 ^ -1842885157)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1820088020 - -1252505114 ^ -567643152));
				}
				b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905628200)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250089427));
				// No string property in this block calls IsRequired, so in this model each of
				// their columns accepts NULL.
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185969250)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 831627));
				// The two bool properties are non-nullable value types and therefore map to
				// required columns.
				b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932192614)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421168276));
				b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^ -450054995)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300142116));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201755532)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605332826));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156744936)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908057965));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201798108)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887572224));
				// This Guid is nullable, so the row can leave it empty; the Guid on the next line
				// must always hold a value.
				b.Property<Guid?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567642750)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912662739));
				b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263723490)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567607332));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745340149)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336451297));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756311263)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587859613));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591979413)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511237000));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338663046)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -754982620));
				// A further required DateTime column; unlike the key, it has no value generation
				// and must be set by the code that creates the row.
				b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156373887)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286397214));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594195791)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891619423));
				// A second required decimal column, stored with its own explicit column type.
				b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046198540)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340531574));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891607421)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463019651));
				// HasKey with a single name gives a one-column primary key. The name must match a
				// property declared above, or building the model fails.
				b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660800991));
				// Neither index calls IsUnique, so both are plain lookup indexes and duplicate
				// values are allowed.
				b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382058876));
				b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265151926));
				// The two-argument ToTable maps the entity to a table name and a schema, both
				// obtained from the same lookup.
				b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541964270), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010887381));
			});
			// ExtColumn gets the same scalar treatment: a generated Guid, a DateTime, two ints,
			// several strings and a second Guid, each with an explicit column type.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", delegate(EntityTypeBuilder b)
			{
				// As in DebtorApiData, this Guid is generated when the entity is added.
				b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755020594)).ValueGeneratedOnAdd().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193480577));
				b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11623998)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694071732));
				// Both int properties are non-nullable and map to required columns.
				b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801130868)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995467171));
				b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-891858092)) ^ 891909954)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 801483));
				// None of the string properties in this block call IsRequired, so their columns
				// accept NULL.
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511241978)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577302109));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426066652)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033677718));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591970679)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146008293));
				unchecked
				{
					b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300117544)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2022925847) ^ -2022883553));
				}
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39643276)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615556948));
				b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265122114)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575407883));
				// The second Guid is required and has no value generation, so the code that
				// creates the row must supply it.
				b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660808537)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49050131));
				// Single-column primary key, resolved by name like every other member here.
				b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969060825));
				// One non-unique index on ExtColumn.
				b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421199960));
				// Table name and schema for ExtColumn.
				b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262711125), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037664172));
			});
			// ExtTable's block holds relationships only; each HasOne names the principal type and
			// a navigation, WithMany names the collection on the principal, and HasForeignKey
			// names the dependent's column.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", delegate(EntityTypeBuilder b)
			{
				// IsRequired makes the foreign key NOT NULL, so every ExtTable row must reference
				// an existing DataType row. No OnDelete is given, so EF Core's default delete
				// behavior applies rather than Cascade.
				b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905631876)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502101333)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156400833)
				}).IsRequired();
				unchecked
				{
					// Self-reference: an ExtTable row points at another ExtTable row, and the
					// collection side lives on the same type. Because it is required, the
					// referenced row must already exist in the same table.
					b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419302188)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456852309)).HasForeignKey(new string[]
					{
						SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965058172)
					}).IsRequired();
				}
			});
			// Announcement depends on both ExtDbVersion and ExtTable, each through its own
			// required foreign key with default delete behavior.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", delegate(EntityTypeBuilder b)
			{
				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660845267)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021491594)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162369321)
				}).IsRequired();
				// The second required link, to ExtTable, uses a different navigation and
				// foreign-key name from the first.
				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201751708)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143228013)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516038478)
				}).IsRequired();
			});
			// AnnouncementMovement repeats Announcement's two required links, with navigation,
			// collection and foreign-key names of its own.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementMovement", delegate(EntityTypeBuilder b)
			{
				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314562530)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463022309)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262740767)
				}).IsRequired();
				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39645104)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46780639)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905632376)
				}).IsRequired();
			});
			// RecordUpdate depends on an ExtColumn and on another RecordUpdate row.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", delegate(EntityTypeBuilder b)
			{
				b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49049181)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281640194)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151906271)
				}).IsRequired();
				// Required self-reference: each RecordUpdate must name an existing RecordUpdate in
				// the same table, and deleting uses the default behavior, not Cascade.
				b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594160989)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929193044)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908051069)
				}).IsRequired();
			});
			// From here on most relationships set OnDelete(DeleteBehavior.Cascade), so deleting a
			// principal row also deletes its dependent rows in the database.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementExtended", delegate(EntityTypeBuilder b)
			{
				// Deleting an AnnouncementSubcategory row deletes every AnnouncementExtended row
				// that references it.
				b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250038047)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49033637)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440211011)
				}).OnDelete(DeleteBehavior.Cascade).IsRequired();
				unchecked
				{
					// Deleting a Debtor also removes its AnnouncementExtended rows; a row
					// therefore disappears when either of its two parents is deleted.
					b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411346734)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340546082)).HasForeignKey(new string[]
					{
						SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(866891052 - 533823279 ^ 333156591)
					}).OnDelete(DeleteBehavior.Cascade).IsRequired();
				}
			});
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", delegate(EntityTypeBuilder b)
			{
				// Cascades chain: deleting an AnnouncementCategory deletes its subcategories, and
				// through the relationship above their AnnouncementExtended rows as well.
				b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151921147)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803813120)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421162568)
				}).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoAdres", delegate(EntityTypeBuilder b)
			{
				// Each address row must belong to an OgnivoWyslanePismo and is deleted with it.
				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624446212)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887612690)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876494187)
				}).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			// OgnivoPismoAdresDluznik has two required, cascading parents; removing either one
			// removes the row.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoAdresDluznik", delegate(EntityTypeBuilder b)
			{
				unchecked
				{
					// Link to OgnivoWyslanePismoDluznik, required and cascading.
					b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021520848)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106171636)).HasForeignKey(new string[]
					{
						SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591974189)
					}).OnDelete(DeleteBehavior.Cascade).IsRequired();
				}
				unchecked
				{
					// Link to OgnivoRachunekBankowy, required and cascading, so deleting a
					// bank-account row also deletes the address rows that reference it.
					b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114683592)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1462979553)).HasForeignKey(new string[]
					{
						SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729080325)
					}).OnDelete(DeleteBehavior.Cascade).IsRequired();
				}
			});
			// OgnivoRachunekBankowy holds the one relationship in this method with neither
			// IsRequired nor OnDelete.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", delegate(EntityTypeBuilder b)
			{
				// Without IsRequired the foreign key is nullable, so a bank-account row may exist
				// with no letter. Without OnDelete, deleting the letter uses EF Core's default for
				// optional relationships instead of cascading to the account.
				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201747082)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755023140)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010877503)
				});
			});
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWezwaniePrzedsadowe", delegate(EntityTypeBuilder b)
			{
				// Each OgnivoWezwaniePrzedsadowe row must reference an OgnivoWyslanePismo and is
				// deleted along with it.
				b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755003868)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876540221)).HasForeignKey(new string[]
				{
					SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411323176)
				}).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			// OgnivoWezwaniePrzedsadowePozew has a single required, cascading link to
			// OgnivoWyslanePismo.
			modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWezwaniePrzedsadowePozew", delegate(EntityTypeBuilder b)
			{
				unchecked
				{
					// The navigation-name argument is the same integer expression used in the
					// OgnivoRachunekBankowy block, so both navigations are looked up with the same
					// key, while the collection and foreign-key names differ.
					b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201747082)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123241826)).HasForeignKey(new string[]
					{
						SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-29292689 + -1907929680 ^ -1937157327)
					}).OnDelete(DeleteBehavior.Cascade).IsRequired();
				}
			});
#pragma warning restore 612, 618
		}
	}
}
