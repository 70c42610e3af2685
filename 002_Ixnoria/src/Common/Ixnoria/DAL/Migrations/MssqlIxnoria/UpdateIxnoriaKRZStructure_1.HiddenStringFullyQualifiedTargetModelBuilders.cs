/*
 * Configures eight EF Core entity types through the non-generic EntityTypeBuilder, as a nested
 * helper of a migration class. Every method follows the same order: it declares each property by
 * CLR type and string name, adds relational facets such as store column type, column name and NOT
 * NULL, then declares a one-property primary key, any indexes, and last the table and schema. All
 * names and store types come from calls to SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB with
 * integers built from constant arithmetic. The methods share no state and each touches only the
 * builder it receives, so their call order does not matter.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
	public partial class UpdateIxnoriaKRZStructure_1 : Migration
	{
		private sealed partial class TargetModelBuilders
		{
			/// <summary>
			/// Configures an entity with a Guid generated on add, two required strings, and a
			/// DateTime, Guid and int that each get both an explicit column name and a store type,
			/// then maps it to a table in a named schema.
			/// </summary>
			internal void ConfigureEntity1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				// ValueGeneratedOnAdd tells EF Core that this Guid gets its value when the entity
				// is added, so callers can leave it unset. The store-type argument is the same
				// expression as for the generated Guid in ConfigureEntity5, so both columns share
				// one SQL type.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801133936)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88110846));
				// The nesting reads inside-out because the static extension methods are called
				// directly: Property declares the string, IsRequired(true) makes the column NOT
				// NULL, HasColumnName gives the column a name that may differ from the property
				// name, and HasColumnType fixes the SQL type instead of letting the provider infer
				// one.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421116128)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50754295)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310603));
				// Non-nullable CLR types such as DateTime, Guid and int already map to NOT NULL
				// columns, so only the string properties need IsRequired(true) to reject NULL.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88086174)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785133459)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632706177));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(unchecked(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300167954)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163717869))), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912665627));
				// Both the column name and the store type of this int are set, so renaming the
				// property in the entity would not change the database column.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682335023)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114684970)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767316162));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833059084)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912673937)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729038335));
				// A one-element array yields a one-column primary key; more names would make it
				// composite, with the array order setting the key's column order.
				b.HasKey(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033635452)
				});
				// This ToTable overload takes the table name first and the schema second; without
				// the schema argument the table would fall into the model's default schema.
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265142946), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541876732));
			}

			/// <summary>
			/// Configures an entity with an int filled by the database on insert and two optional
			/// strings, then a key and a table in a named schema.
			/// </summary>
			internal void ConfigureEntity2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				// Besides ValueGeneratedOnAdd, this int carries an annotation set to
				// SqlServerValueGenerationStrategy.IdentityColumn, the SQL Server provider's
				// identity strategy, so the database rather than the application is expected to
				// supply each new value. The store-type argument is the same expression as for an
				// int in ConfigureEntity8.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542211189)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995500019)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930596), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
				// With no IsRequired call, this string and the next one are optional and their
				// columns accept NULL.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130868359)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201754378));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426112458)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60429830));
				b.HasKey(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472405861)
				});
				// The schema argument differs from the ones used for the other entities, so this
				// table may land in a schema of its own.
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312191630), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912752617));
			}

			/// <summary>
			/// Configures an entity with a Guid generated on add, two DateTimes (one with an
			/// explicit column name), an int, one required and one optional string, and a plain
			/// Guid, followed by a key, one non-unique index and a table.
			/// </summary>
			internal void ConfigureEntity3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				// The name argument is the same expression as the identity int in
				// ConfigureEntity2, so one property name is typed int there and Guid here; each
				// entity type keeps its own property set.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542211189)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123231960));
				// The same name argument and HasColumnName pairing appear for a DateTime in
				// ConfigureEntity7, so a change to one column mapping usually has to be weighed
				// against the other.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265142882)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048032620)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905629616));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336462959)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419306588));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88085050)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037695882));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265094970)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965052974));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755003586)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891621087));
				// Unlike the first Guid, this one is not generated on add, so whatever value the
				// entity holds is written as is.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156735058)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517422154));
				b.HasKey(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285317135)
				});
				// HasIndex without IsUnique builds a non-unique index: many rows may share the
				// indexed value, and the index only speeds lookups on that column.
				b.HasIndex(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286371716)
				});
				// The table name and schema arguments here are separate expressions from those of
				// every other entity.
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156418093), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849184339));
			}

			/// <summary>
			/// Configures an entity with a Guid generated on add, a DateTime with an explicit
			/// column name and two required strings, then a key, a unique index and a table.
			/// </summary>
			internal void ConfigureEntity4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694093852)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891621115));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729078891)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214984370)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925794147));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502104975)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502095599));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624496726)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450048783));
				// The key name argument is the same expression as the one in ConfigureEntity2.
				b.HasKey(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472405861)
				});
				// IsUnique(true) turns the index into a constraint: inserting or updating a row to
				// a value already present in the indexed column fails with a database error.
				b.HasIndex(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925833555)
				}).IsUnique(true);
				// The schema argument matches the one in ConfigureEntity8, so both tables share a
				// schema.
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286372132), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472406269));
			}

			/// <summary>
			/// Configures an entity with a Guid generated on add, a DateTime with an explicit
			/// column name, two plain Guids and two ints, then a key, two separate non-unique
			/// indexes and a table.
			/// </summary>
			internal void ConfigureEntity5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251337180)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88110846));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426065420)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648674030)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022886019));
				// Neither this Guid nor the one two lines below is generated, so both must be set
				// by the application before saving.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300117102)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193483593));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152673065)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756310175));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066168718)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481788248));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440167349)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -754980044));
				// The key is named by string apart from the property calls above, so its name
				// argument has to line up with a declared property for the key to bind to it.
				b.HasKey(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426067190)
				});
				// Two single-column indexes are declared instead of one composite index: each
				// serves lookups on its own column, while a composite index would mainly serve
				// queries filtering on its leading column.
				b.HasIndex(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156419025)
				});
				b.HasIndex(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907824953)
				});
				// The table and schema arguments are separate expressions from every other ToTable
				// call.
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263730756), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314527492));
			}

			/// <summary>
			/// Configures an entity with a Guid generated on add, two DateTimes (one with an
			/// explicit column name), two required and one optional string, a nullable Guid and a
			/// short, then a key, one non-unique index and a table.
			/// </summary>
			internal void ConfigureEntity6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411322526)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251379350));
				// The store-type argument is the same expression as for the named DateTime in
				// ConfigureEntity8, so both columns share one SQL type.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106169478)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745306133)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60430056));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624446090)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106210804));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048023858)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594164789));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214977542)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143223903));
				// Nullable<Guid> maps to a column that accepts NULL, so this value can be absent,
				// unlike the plain Guid columns elsewhere.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<System.Guid>>(b.Property<System.Nullable<System.Guid>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801130562)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750215853));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567634328)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443329526));
				// The CLR short limits the entity's value to -32768 through 32767, whatever range
				// the store-type argument would allow in the database.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594188935)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887606590));
				b.HasKey(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271225541)
				});
				// The index name argument comes from the same shift expression as the key's,
				// differing only in the XOR constant.
				b.HasIndex(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271228919)
				});
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577260965), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988299071));
			}

			/// <summary>
			/// Configures the smallest entity here: a Guid generated on add and two DateTimes, one
			/// with an explicit column name, followed by a key and a table, with no indexes.
			/// </summary>
			internal void ConfigureEntity7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156736356)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785141637));
				// The property and column name arguments pair up the same way as the named
				// DateTime in ConfigureEntity3.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265142882)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338696740)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472445165));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250049931)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215016974));
				b.HasKey(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193523719)
				});
				// No HasIndex call precedes this, so the table gets only the index that backs its
				// primary key.
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010878709), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340571530));
			}

			/// <summary>
			/// Configures the widest entity: a Guid generated on add, two DateTimes (one with an
			/// explicit column name), a long, a plain Guid, two ints, a nullable decimal and an
			/// optional string, then a key, a unique index and a table.
			/// </summary>
			internal void ConfigureEntity8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660800991)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382027754));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912690603)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472412241)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60430056));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849224939)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823121530));
				// The CLR long carries 64-bit values, so a store type narrower than that would
				// risk overflow when values are saved.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844510883)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969072737));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969060081)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156395675));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443294874)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995500019));
				// Nullable<decimal> lets the column hold NULL; its precision and scale come only
				// from the store-type string, since no HasPrecision call is made.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<decimal>>(b.Property<System.Nullable<decimal>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610572490)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502095441));
				// The store-type argument is the same expression as for the optional string in
				// ConfigureEntity3.
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271233657)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891621087));
				Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925786737)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340532712));
				// The key name argument is the same expression as the name of the generated Guid
				// in ConfigureEntity1.
				b.HasKey(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801133936)
				});
				// As in ConfigureEntity4, IsUnique(true) makes the database refuse a second row
				// with the same value in the indexed column.
				b.HasIndex(new string[]
				{
				SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456896685)
				}).IsUnique(true);
				// Sharing the schema argument with ConfigureEntity4 places both tables in one
				// schema.
				Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242913780), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472406269));
			}
		}
	}
}
