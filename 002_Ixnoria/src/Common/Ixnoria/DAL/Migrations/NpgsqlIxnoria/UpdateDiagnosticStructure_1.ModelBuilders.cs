/*
 * Declares five EF Core entity types for this migration's target model. Each method gets a
 * non-generic EntityTypeBuilder and sets, by name, the properties and their CLR types, the key,
 * any indexes and the table and schema. Every property, column, table and schema name is the
 * string that StringDecryptor.Decrypt returns for an integer built from the constant expression at
 * that call. The methods share no state, and each one changes only the builder passed to it. The
 * step entity is the only one that also carries seed rows, which migrations turn into row inserts,
 * updates or deletes.
 */
#region

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
	/// <inheritdoc />
	public partial class UpdateDiagnosticStructure_1 : Migration
	{
		private sealed partial class ModelBuilders
		{
			/// <summary>
			/// Shapes the step entity: a short key filled in on insert, a DateTime, two required
			/// strings and a bool. It then seeds rows whose columns follow that same order.
			/// </summary>
			internal void ConfigureStepEntity(EntityTypeBuilder b)
			{
				// ValueGeneratedOnAdd lets the database supply this value on insert. The seed rows
				// below still give the values 1 to 47 explicitly, because EF Core seed data must
				// always carry key values. A short caps the range at 32767.
				b.Property<short>(StringDecryptor.Decrypt(-2143202345 ^ -2143266613)).ValueGeneratedOnAdd();
				b.Property<DateTime>(StringDecryptor.Decrypt(1903755265 >> 5 ^ 59426274));
				// The file turns off nullable reference types, so a string property counts as
				// optional by default. IsRequired(true) is what makes this column NOT NULL;
				// without it, rows with a null here would be accepted.
				b.Property<string>(StringDecryptor.Decrypt(371786285 >> 1 ^ 185961704)).IsRequired(true);
				b.Property<string>(StringDecryptor.Decrypt(575513085 ^ 575451111)).IsRequired(true);
				b.Property<bool>(StringDecryptor.Decrypt(-1440104191 ^ -1440166087));
				// A single-name array gives a one-column primary key. HasData below identifies
				// each seed row by the value of this key, so that value must stay unique across
				// the rows.
				b.HasKey(new[] { StringDecryptor.Decrypt(-1025991305 << 3 ^ 382066852) });
				// The two-argument ToTable overload takes the table name first and the schema
				// second. Both come from the decrypted strings, so changing either integer
				// expression moves the entity to a different table or schema.
				b.ToTable(StringDecryptor.Decrypt(-1648748742 ^ -1648676696), StringDecryptor.Decrypt(-1039249410 - 803696235 ^ -1842877279));
				// Some integer arguments in the seed rows come from constant arithmetic that
				// passes the int range; for example, 1941137930 - -1191359655 gives 3132497585,
				// above int.MaxValue (2147483647). Outside unchecked, such a constant expression
				// is a compile error; inside it, the value wraps silently.
				unchecked
				{
					// Seeds 47 rows with keys 1 to 47. Each row has the same UTC midnight
					// timestamp, two decrypted strings and a flag. The five type arguments of
					// SeedRow match the five properties declared above, in the same order. EF
					// compares these rows with the previous model snapshot. Editing a row's values
					// therefore produces an update in the next migration, and removing a row
					// produces a delete.
					b.HasData(new object[]
					{
						new SeedRow<short, DateTime, string, string, bool>(1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(541892188 ^ 541954050), StringDecryptor.Decrypt(-1409353714 + 613342032 ^ -796074694), true),
						new SeedRow<short, DateTime, string, string, bool>(2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(1803936374 ^ 1803875792), StringDecryptor.Decrypt(594251843 ^ 594184179), false),
						new SeedRow<short, DateTime, string, string, bool>(3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(1849251031 ^ 1849180933), StringDecryptor.Decrypt(1490968303 >> 5 ^ 46654739), false),
						new SeedRow<short, DateTime, string, string, bool>(4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-1285495585 << 3 ^ -1694089482), StringDecryptor.Decrypt(1615517602 ^ 1615581118), false),
						new SeedRow<short, DateTime, string, string, bool>(5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(1502184601 ^ 1502125255), StringDecryptor.Decrypt(2025851006 << 4 ^ -1946050674), false),
						new SeedRow<short, DateTime, string, string, bool>(6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-1336477207 ^ -1336418003), StringDecryptor.Decrypt(1336285738 + 126628939 ^ 1462982309), false),
						new SeedRow<short, DateTime, string, string, bool>(7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-(-340635918) ^ 340568084), StringDecryptor.Decrypt(905667364 ^ 905607702), false),
						new SeedRow<short, DateTime, string, string, bool>(8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(~-767425573 ^ 767354302), StringDecryptor.Decrypt(1502184601 ^ 1502125367), false),
						new SeedRow<short, DateTime, string, string, bool>(9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(1193455899 ^ 1193519913), StringDecryptor.Decrypt(973167703 ^ 973096471), false),
						new SeedRow<short, DateTime, string, string, bool>(10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(371786285 >> 1 ^ 185965464), StringDecryptor.Decrypt(-411386754 ^ -411326752), false),
						new SeedRow<short, DateTime, string, string, bool>(11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-263795672 ^ -263727198), StringDecryptor.Decrypt(~-2110678725 ^ 2110750040), false),
						new SeedRow<short, DateTime, string, string, bool>(12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-1709170227 >> 1 ^ -854520166), StringDecryptor.Decrypt(-1988234683 ^ -1988301621), true),
						new SeedRow<short, DateTime, string, string, bool>(13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(541892188 ^ 541951400), StringDecryptor.Decrypt(395842760 - 769562817 ^ -373790727), true),
						new SeedRow<short, DateTime, string, string, bool>(14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-(465761626) ^ -465824080), StringDecryptor.Decrypt(1801065580 ^ 1801128004), true),
						new SeedRow<short, DateTime, string, string, bool>(15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-845742274 - 212758030 ^ -1058435720), StringDecryptor.Decrypt(1785104776 ^ 1785173468), true),
						new SeedRow<short, DateTime, string, string, bool>(16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-785245143 ^ -785186665), StringDecryptor.Decrypt(-(964961884) ^ -965032600), false),
						new SeedRow<short, DateTime, string, string, bool>(17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(1731894650 ^ 1731953060), StringDecryptor.Decrypt(-876559173 ^ -876488623), false),
						new SeedRow<short, DateTime, string, string, bool>(18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(1801065580 ^ 1801128312), StringDecryptor.Decrypt(312169178 ^ 312102898), false),
						new SeedRow<short, DateTime, string, string, bool>(19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-(964961884) ^ -965032706), StringDecryptor.Decrypt(244180584 - 1994483559 ^ -1750244759), true),
						new SeedRow<short, DateTime, string, string, bool>(20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(1269457862 >> 5 ^ 39603890), StringDecryptor.Decrypt(1336285738 + 126628939 ^ 1462981583), true),
						new SeedRow<short, DateTime, string, string, bool>(21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(973167703 ^ 973095515), StringDecryptor.Decrypt(~-1314594177 ^ 1314522018), false),
						new SeedRow<short, DateTime, string, string, bool>(22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-801506769 - 1002174157 ^ -1803611072), StringDecryptor.Decrypt(-(1729014665) ^ -1729084605), false),
						new SeedRow<short, DateTime, string, string, bool>(23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(2021408718 ^ 2021467342), StringDecryptor.Decrypt(-756403321 ^ -756340585), true),
						new SeedRow<short, DateTime, string, string, bool>(24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-116377224 ^ 1317394974 ^ -1214974520), StringDecryptor.Decrypt(-411386754 ^ -411325764), false),
						new SeedRow<short, DateTime, string, string, bool>(25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(~2041159631 ^ -2041089546), StringDecryptor.Decrypt(-1085171553 >> 2 ^ -271222787), false),
						new SeedRow<short, DateTime, string, string, bool>(26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-1250162021 ^ -1250098119), StringDecryptor.Decrypt(-1440104191 ^ -1440165967), true),
						new SeedRow<short, DateTime, string, string, bool>(27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(660737731 ^ 660799535), StringDecryptor.Decrypt(1941137930 - -1191359655 ^ -1162407861), true),
						new SeedRow<short, DateTime, string, string, bool>(28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-745362493 ^ -745298695), StringDecryptor.Decrypt(-(-592037941) ^ 591972197), true),
						new SeedRow<short, DateTime, string, string, bool>(29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(532739503 ^ 489498406 ^ 49077521), StringDecryptor.Decrypt(340824582 + 1503672295 ^ 1844561477), true),
						new SeedRow<short, DateTime, string, string, bool>(30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-(964961884) ^ -965028258), StringDecryptor.Decrypt(-(-891858092) ^ 891927714), true),
						new SeedRow<short, DateTime, string, string, bool>(31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-263795672 ^ -263725920), StringDecryptor.Decrypt(-1891529897 ^ -1891591221), true),
						new SeedRow<short, DateTime, string, string, bool>(32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(49899595 + 1102028902 ^ 1151867299), StringDecryptor.Decrypt(1731894650 ^ 1731955812), false),
						new SeedRow<short, DateTime, string, string, bool>(33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-2010158656 >> 3 ^ -251331580), StringDecryptor.Decrypt(-1426130410 ^ -1426068666), false),
						new SeedRow<short, DateTime, string, string, bool>(34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-1336477207 ^ -1336416097), StringDecryptor.Decrypt(-2132688470 + -46072334 ^ 2116267548), true),
						new SeedRow<short, DateTime, string, string, bool>(35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(54894405 >> 6 ^ 787583), StringDecryptor.Decrypt(-1039249410 - 803696235 ^ -1842875513), true),
						new SeedRow<short, DateTime, string, string, bool>(36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(532739503 ^ 489498406 ^ 49071933), StringDecryptor.Decrypt(-1409353714 + 613342032 ^ -796080490), true),
						new SeedRow<short, DateTime, string, string, bool>(37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-1648748742 ^ -1648687784), StringDecryptor.Decrypt(833009074 ^ 833071050), false),
						new SeedRow<short, DateTime, string, string, bool>(38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-2050820076 << 5 ^ -1201794956), StringDecryptor.Decrypt(340824582 + 1503672295 ^ 1844566757), false),
						new SeedRow<short, DateTime, string, string, bool>(39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-1037588336 ^ -1037648980), StringDecryptor.Decrypt(-1336477207 ^ -1336415579), true),
						new SeedRow<short, DateTime, string, string, bool>(40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(660737731 ^ 660807009), StringDecryptor.Decrypt(1114731138 ^ 1114661174), true),
						new SeedRow<short, DateTime, string, string, bool>(41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-2050820076 << 5 ^ -1201793402), StringDecryptor.Decrypt(244180584 - 1994483559 ^ -1750242539), true),
						new SeedRow<short, DateTime, string, string, bool>(42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(2021408718 ^ 2021469070), StringDecryptor.Decrypt(1661301909 + -1707991268 ^ -46757913), false),
						new SeedRow<short, DateTime, string, string, bool>(43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(244180584 - 1994483559 ^ -1750242421), StringDecryptor.Decrypt(-1235909001 << 1 ^ 1823086708), true),
						new SeedRow<short, DateTime, string, string, bool>(44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-1393643685 ^ 1514651867 ^ -156730528), StringDecryptor.Decrypt(-(964961884) ^ -965030564), false),
						new SeedRow<short, DateTime, string, string, bool>(45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(244180584 - 1994483559 ^ -1750242745), StringDecryptor.Decrypt(542144361 ^ 542204465), true),
						new SeedRow<short, DateTime, string, string, bool>(46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(1597182489 - 1140349312 ^ 456896223), StringDecryptor.Decrypt(-726989619 - 573191747 ^ -1300113188), false),
						new SeedRow<short, DateTime, string, string, bool>(47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), StringDecryptor.Decrypt(-2132688470 + -46072334 ^ 2116264264), StringDecryptor.Decrypt(-1440104191 ^ -1440161819), true)
					});
				}
			}

			/// <summary>
			/// Shapes the status entity: an int key filled in on insert and two required strings.
			/// Each string property is stored under its own explicit column name.
			/// </summary>
			internal void ConfigureStatusEntity(EntityTypeBuilder b)
			{
				// The key is an int that the database fills in on insert. No seed rows are
				// declared for this entity, so every row comes from the application or the
				// database.
				b.Property<int>(StringDecryptor.Decrypt(-801506769 - 1002174157 ^ -1803614082)).ValueGeneratedOnAdd();
				// HasColumnName separates the name the model uses from the name of the column in
				// the database. Queries refer to the property name, while the generated SQL uses
				// the column name, so renaming either one affects a different side.
				b.Property<string>(StringDecryptor.Decrypt(1597182489 - 1140349312 ^ 456842683)).IsRequired(true).HasColumnName(StringDecryptor.Decrypt(866891052 - 533823279 ^ 333105711));
				b.Property<string>(StringDecryptor.Decrypt(72020872 - 833354483 ^ -761395393)).IsRequired(true).HasColumnName(StringDecryptor.Decrypt(660737731 ^ 660795769));
				// The primary key is a single column named by the returned string.
				b.HasKey(new[] { StringDecryptor.Decrypt(-411386754 ^ -411322526) });
				// Table name first, schema second, as with the other entities.
				b.ToTable(StringDecryptor.Decrypt(516138862 ^ 516120332), StringDecryptor.Decrypt(244180584 - 1994483559 ^ -1750300451));
			}

			/// <summary>
			/// Shapes the step result entity: an int key filled in on insert, a DateTime, three int
			/// properties and one required string. The entity has two separate indexes.
			/// </summary>
			internal void ConfigureStepResultEntity(EntityTypeBuilder b)
			{
				// The value for this int key is generated by the database when a row is inserted.
				b.Property<int>(StringDecryptor.Decrypt(-1693185310 - -1243174265 ^ -450073785)).ValueGeneratedOnAdd();
				b.Property<DateTime>(StringDecryptor.Decrypt(2031171889 >> 1 ^ 1015621284));
				b.Property<int>(StringDecryptor.Decrypt(-726989619 - 573191747 ^ -1300221018));
				b.Property<int>(StringDecryptor.Decrypt(-812175947 >> 4 ^ -50753711));
				b.Property<int>(StringDecryptor.Decrypt(1661301909 + -1707991268 ^ -46790273)).HasMaxLength(20);
				// The required string becomes a NOT NULL column, because nullable reference types
				// are off and this call overrides the optional default.
				b.Property<string>(StringDecryptor.Decrypt(-726989619 - 573191747 ^ -1300138798)).IsRequired(true);
				// The primary key is a single column named by the returned string.
				b.HasKey(new[] { StringDecryptor.Decrypt(-1039249410 - 803696235 ^ -1842877809) });
				// This call and the next one each create their own one-column, non-unique index
				// rather than one composite index. IsUnique is never called, so duplicate values
				// are allowed in both columns.
				b.HasIndex(new[] { StringDecryptor.Decrypt(39882874 << 1 ^ 79814104) });
				b.HasIndex(new[] { StringDecryptor.Decrypt(1152740877 ^ 1152750471) });
				// Places the entity in its own table and schema, both named by the returned
				// strings.
				b.ToTable(StringDecryptor.Decrypt(-1250162021 ^ -1250102503), StringDecryptor.Decrypt(-876559173 ^ -876596387));
			}

			/// <summary>
			/// Shapes the test run entity: an int key filled in on insert, a bool, an int and a
			/// required string of up to 20 characters. The entity has one index.
			/// </summary>
			internal void ConfigureTestRunEntity(EntityTypeBuilder b)
			{
				// The value for this int key is generated by the database on insert.
				b.Property<int>(StringDecryptor.Decrypt(1615517602 ^ 1615584446)).ValueGeneratedOnAdd();
				b.Property<bool>(StringDecryptor.Decrypt(312169178 ^ 312142004));
				b.Property<int>(StringDecryptor.Decrypt(-726989619 - 573191747 ^ -1300221096));
				// The column is NOT NULL and limited to 20 characters. The database rejects any
				// value longer than that on insert or update, and an empty string still passes the
				// required check.
				b.Property<string>(StringDecryptor.Decrypt(1785104776 ^ 1785146278)).IsRequired(true).HasMaxLength(20);
				b.HasKey(new[] { StringDecryptor.Decrypt(-845742274 - 212758030 ^ -1058432468) });
				// The index covers one column and is non-unique, since IsUnique is not called.
				b.HasIndex(new[] { StringDecryptor.Decrypt(-(465761626) ^ -465701004) });
				b.ToTable(StringDecryptor.Decrypt(-745362493 ^ -745385317), StringDecryptor.Decrypt(~1610525603 ^ -1610505286));
			}

			/// <summary>
			/// Shapes the timestamp entity: two DateTime properties and a bool. No property here is
			/// marked ValueGeneratedOnAdd, so this method asks the database to generate nothing on
			/// insert.
			/// </summary>
			internal void ConfigureTimestampEntity(EntityTypeBuilder b)
			{
				// HasColumnType replaces the provider's default store type for this property with
				// the type named by the returned string. The second DateTime property below keeps
				// the default mapping.
				b.Property<DateTime>(StringDecryptor.Decrypt(-1426130410 ^ -1426111924)).HasColumnType(StringDecryptor.Decrypt(371786285 >> 1 ^ 185938106));
				b.Property<DateTime>(StringDecryptor.Decrypt(786876893 ^ 786949621));
				b.Property<bool>(StringDecryptor.Decrypt(594251843 ^ 594160323));
				// The primary key is a single column named by the returned string.
				b.HasKey(new[] { StringDecryptor.Decrypt(575513085 ^ 575412647) });
				// The arithmetic in the ToTable arguments runs in an unchecked context, so any int
				// overflow wraps instead of stopping compilation.
				unchecked
				{
					// Table name first, schema second.
					b.ToTable(StringDecryptor.Decrypt(-(-1995523349) ^ 1995554155), StringDecryptor.Decrypt(-2132688470 + -46072334 ^ 2116175994));
				}
			}
		}
	}
}
