/*
 * Describes five entity shapes for the Npgsql context in EF Core's model-building API. Each
 * private static BuildEntityN method takes an EntityTypeBuilder and declares typed properties with
 * their column names and store types, then a key, any indexes, and the target table and schema.
 * The methods share no state, and each touches only the builder it is given. Every name and type
 * string comes from Strings.tE1kD1vbB called with an int, and each int is a constant expression
 * that the compiler folds, so no arithmetic on these operands runs at run time.
 */
using System;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

using Strings = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

[DbContext(typeof(Contexts.NpgsqlIxnoriaContext))]
[Migration("20231018063933_UpdateIxnoriaOgnivoStructure_8")]
public partial class UpdateIxnoriaOgnivoStructure_8 : Microsoft.EntityFrameworkCore.Migrations.Migration
{
	/// <summary>
	/// Configures two DateTime properties and one bool, each with an explicit column name and store
	/// type. None of them is a nullable type, so all three map to non-null columns.
	/// </summary>
	private static void BuildEntity1(EntityTypeBuilder b)
	{
		// In these arguments C# binds shifts tighter than ^, and + and - tighter than shifts. So a
		// - b ^ c means (a - b) ^ c, and a << 2 ^ c means (a << 2) ^ c.
		b.Property<DateTime>(Strings.tE1kD1vbB(1152740877 ^ 1152704417))
			.HasColumnName(Strings.tE1kD1vbB(1785104776 ^ 1785147858))
			.HasColumnType(Strings.tE1kD1vbB(-1341478738 << 2 ^ -1070923764));

		b.Property<DateTime>(Strings.tE1kD1vbB(54894405 >> 6 ^ 847915))
			.HasColumnName(Strings.tE1kD1vbB(1047959876 ^ 1048032620))
			.HasColumnType(Strings.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156709580));

		b.Property<bool>(Strings.tE1kD1vbB(~1928578182 ^ -1928471285))
			.HasColumnName(Strings.tE1kD1vbB(-(15835939) ^ -15735203))
			.HasColumnType(Strings.tE1kD1vbB(577325227 ^ 577298941));

		b.HasKey(Strings.tE1kD1vbB(973167703 ^ 973139451));
		// The second ToTable argument is the schema, so the table is placed in a named schema
		// rather than the connection's default one.
		b.ToTable(Strings.tE1kD1vbB(905667364 ^ 905681754), Strings.tE1kD1vbB(973167703 ^ 973128173));
	}

	/// <summary>
	/// Configures Guid, decimal, string, int, bool and several DateTime properties, one of them
	/// nullable, plus a single index with a fixed name.
	/// </summary>
	private static void BuildEntity2(EntityTypeBuilder b)
	{
		// This Guid has no HasColumnName, so by EF convention its column is named after the
		// property. ValueGeneratedOnAdd marks its value as generated when an entity is added.
		b.Property<Guid>(Strings.tE1kD1vbB(1661301909 + -1707991268 ^ -46753619))
			.ValueGeneratedOnAdd()
			.HasColumnType(Strings.tE1kD1vbB(1269457862 >> 5 ^ 39646084));

		b.Property<decimal>(Strings.tE1kD1vbB(887546358 ^ 887555962))
			.HasColumnName(Strings.tE1kD1vbB(907967387 ^ 908050777))
			.HasColumnType(Strings.tE1kD1vbB(-1709170227 >> 1 ^ -854476642));

		// This string has no IsRequired, so it maps to a nullable column, unlike the required
		// strings in BuildEntity3 and BuildEntity5.
		b.Property<string>(Strings.tE1kD1vbB(39882874 << 1 ^ 79742568))
			.HasColumnName(Strings.tE1kD1vbB(-745362493 ^ -745304369))
			.HasColumnType(Strings.tE1kD1vbB(935140530 - 1567954119 ^ -632708835));

		b.Property<DateTime>(Strings.tE1kD1vbB(-(-1123189898) ^ 1123246812))
			.HasColumnName(Strings.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932192714))
			.HasColumnType(Strings.tE1kD1vbB(-104852532 << 2 ^ -419304060));

		b.Property<int>(Strings.tE1kD1vbB(-1037588336 ^ -1037677024))
			.HasColumnName(Strings.tE1kD1vbB(1490968303 >> 5 ^ 46614973))
			.HasColumnType(Strings.tE1kD1vbB(935140530 - 1567954119 ^ -632738979));

		b.Property<Guid>(Strings.tE1kD1vbB(905667364 ^ 905627190))
			.HasColumnName(Strings.tE1kD1vbB(594251843 ^ 594242961))
			.HasColumnType(Strings.tE1kD1vbB(~1511129969 ^ -1511236588));

		// DateTime? makes this column nullable. The DateTime property that follows, whose name
		// argument differs only in its last operand, stays non-null.
		b.Property<DateTime?>(Strings.tE1kD1vbB(-1336477207 ^ -1336467679))
			.HasColumnName(Strings.tE1kD1vbB(517378072 ^ 517417776))
			.HasColumnType(Strings.tE1kD1vbB(1193455899 ^ 1193481135));

		b.Property<DateTime>(Strings.tE1kD1vbB(-1336477207 ^ -1336467703))
			.HasColumnName(Strings.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785006619))
			.HasColumnType(Strings.tE1kD1vbB(541892188 ^ 541932776));

		b.Property<int>(Strings.tE1kD1vbB(532739503 ^ 489498406 ^ 49034637))
			.HasColumnName(Strings.tE1kD1vbB(-268805062 + -1445576177 ^ -1714346845))
			.HasColumnType(Strings.tE1kD1vbB(-845742274 - 212758030 ^ -1058423418));

		b.Property<bool>(Strings.tE1kD1vbB(-1891529897 ^ -1891606391))
			.HasColumnName(Strings.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481785352))
			.HasColumnType(Strings.tE1kD1vbB(-(1285384467) ^ -1285341253));

		b.Property<DateTime>(Strings.tE1kD1vbB(887546358 ^ 887555794))
			.HasColumnName(Strings.tE1kD1vbB(1849251031 ^ 1849224745))
			.HasColumnType(Strings.tE1kD1vbB(1338755084 ^ 1338665656));

		b.HasKey(Strings.tE1kD1vbB(~-1286438827 ^ 1286370486));
		// HasName sets the index's database name in place of the name EF would otherwise derive by
		// convention.
		b.HasIndex(Strings.tE1kD1vbB(517378072 ^ 517420298))
			.HasName(Strings.tE1kD1vbB(-1440104191 ^ -1440194581));
		b.ToTable(Strings.tE1kD1vbB(-1281751556 ^ -1281688438), Strings.tE1kD1vbB(517378072 ^ 517410210));
	}

	/// <summary>
	/// Configures a generated Guid, an optional Guid, a bool that defaults to false, another Guid,
	/// a DateTime, an int and a required string, then adds three unnamed indexes.
	/// </summary>
	private static void BuildEntity3(EntityTypeBuilder b)
	{
		b.Property<Guid>(Strings.tE1kD1vbB(866891052 - 533823279 ^ 333135585))
			.ValueGeneratedOnAdd()
			.HasColumnType(Strings.tE1kD1vbB(866891052 - 533823279 ^ 333157735));

		// Guid? with no column name and no IsRequired maps to a nullable column named after the
		// property.
		b.Property<Guid?>(Strings.tE1kD1vbB(-1336477207 ^ -1336451811))
			.HasColumnType(Strings.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481787296));

		// ValueGeneratedOnAdd together with HasDefaultValue(false) lets the database supply false
		// on insert. Because false is also the CLR default for bool, an explicit false set in code
		// looks the same as an unset value, so it is left to the database default.
		b.Property<bool>(Strings.tE1kD1vbB(129212844 << 3 ^ 1033692992))
			.ValueGeneratedOnAdd()
			.HasColumnName(Strings.tE1kD1vbB(-(2022925847) ^ -2022898165))
			.HasColumnType(Strings.tE1kD1vbB(1338755084 ^ 1338663258))
			.HasDefaultValue(false);

		b.Property<Guid>(Strings.tE1kD1vbB(949194550 ^ 949119088))
			.HasColumnName(Strings.tE1kD1vbB(935140530 - 1567954119 ^ -632751417))
			.HasColumnType(Strings.tE1kD1vbB(371786285 >> 1 ^ 185934220));

		// The store-type argument here is the same expression used for a DateTime? property in
		// BuildEntity4, so both columns get the same type string.
		b.Property<DateTime>(Strings.tE1kD1vbB(-352623872 << 3 ^ 1473970020))
			.HasColumnName(Strings.tE1kD1vbB(-(-340635918) ^ 340527922))
			.HasColumnType(Strings.tE1kD1vbB(~-2110678725 ^ 2110768240));

		b.Property<int>(Strings.tE1kD1vbB(1193455899 ^ 1193487317))
			.HasColumnName(Strings.tE1kD1vbB(-1709170227 >> 1 ^ -854488536))
			.HasColumnType(Strings.tE1kD1vbB(-1130763393 ^ -1130838071));

		// IsRequired maps this string to a non-null column.
		b.Property<string>(Strings.tE1kD1vbB(1184348486 ^ 1184259646))
			.IsRequired()
			.HasColumnName(Strings.tE1kD1vbB(-(-592037941) ^ 591933361))
			.HasColumnType(Strings.tE1kD1vbB(-876559173 ^ -876518835));

		b.HasKey(Strings.tE1kD1vbB(1046090090 ^ 1046157942));
		// unchecked is needed because -2132688470 + -46072334 = -2178760804, which is below
		// int.MinValue. In a constant expression that overflow is a compile error unless
		// unchecked, which makes the sum wrap instead.
		b.HasIndex(Strings.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116229992));
		// Indexes without HasName get a name that EF derives by convention.
		b.HasIndex(Strings.tE1kD1vbB(541892188 ^ 541947004));
		b.HasIndex(Strings.tE1kD1vbB(1682418109 ^ 1682329339));
		b.ToTable(Strings.tE1kD1vbB(1338755084 ^ 1338660306), Strings.tE1kD1vbB(-(-340635918) ^ 340536500));
	}

	/// <summary>
	/// Configures a generated Guid, a decimal, two nullable DateTime columns, a Guid, a DateTime
	/// and an int, with one named index.
	/// </summary>
	private static void BuildEntity4(EntityTypeBuilder b)
	{
		b.Property<Guid>(Strings.tE1kD1vbB(~1610525603 ^ -1610588352))
			.ValueGeneratedOnAdd()
			.HasColumnType(Strings.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785006091));

		b.Property<decimal>(Strings.tE1kD1vbB(866891052 - 533823279 ^ 333173617))
			.HasColumnName(Strings.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932164384))
			.HasColumnType(Strings.tE1kD1vbB(-(472472697) ^ -472445953));

		// Both DateTime? properties in this method map to nullable columns.
		b.Property<DateTime?>(Strings.tE1kD1vbB(-726989619 - 573191747 ^ -1300158164))
			.HasColumnName(Strings.tE1kD1vbB(39882874 << 1 ^ 79725082))
			.HasColumnType(Strings.tE1kD1vbB(929292630 ^ 929186786));

		b.Property<DateTime?>(Strings.tE1kD1vbB(54894405 >> 6 ^ 848029))
			.HasColumnName(Strings.tE1kD1vbB(1010942481 ^ 1010851995))
			.HasColumnType(Strings.tE1kD1vbB(~-2110678725 ^ 2110768240));

		b.Property<Guid>(Strings.tE1kD1vbB(-(-891858092) ^ 891881560))
			.HasColumnName(Strings.tE1kD1vbB(1661301909 + -1707991268 ^ -46698949))
			.HasColumnType(Strings.tE1kD1vbB(-2143202345 ^ -2143227059));

		b.Property<DateTime>(Strings.tE1kD1vbB(564580472 << 4 ^ 443342930))
			.HasColumnName(Strings.tE1kD1vbB(-931240324 << 5 ^ 265123096))
			.HasColumnType(Strings.tE1kD1vbB(-(472472697) ^ -472448717));

		b.Property<int>(Strings.tE1kD1vbB(-931240324 << 5 ^ 265114958))
			.HasColumnName(Strings.tE1kD1vbB(-1037119067 - 126612022 ^ -1163704927))
			.HasColumnType(Strings.tE1kD1vbB(-1988234683 ^ -1988305165));

		b.HasKey(Strings.tE1kD1vbB(-263795672 ^ -263731404));
		b.HasIndex(Strings.tE1kD1vbB(~-1286438827 ^ 1286396766))
			.HasName(Strings.tE1kD1vbB(1597182489 - 1140349312 ^ 456861437));
		b.ToTable(Strings.tE1kD1vbB(542144361 ^ 542150339), Strings.tE1kD1vbB(-1402531938 - -428151298 ^ -974275558));
	}

	/// <summary>
	/// Follows the outline of BuildEntity3: a generated Guid, an optional Guid, a plain bool, a
	/// bool that defaults to false and a required string, with two indexes.
	/// </summary>
	private static void BuildEntity5(EntityTypeBuilder b)
	{
		b.Property<Guid>(Strings.tE1kD1vbB(973167703 ^ 973100875))
			.ValueGeneratedOnAdd()
			.HasColumnType(Strings.tE1kD1vbB(1336285738 + 126628939 ^ 1463021295));

		b.Property<Guid?>(Strings.tE1kD1vbB(-(-340635918) ^ 340530204))
			.HasColumnType(Strings.tE1kD1vbB(786876893 ^ 786917703));

		// This bool has no default and no generation setting, so EF writes whatever value the code
		// holds, false included.
		b.Property<bool>(Strings.tE1kD1vbB(1421141954 ^ 1421148642))
			.HasColumnName(Strings.tE1kD1vbB(-1820088020 - -1252505114 ^ -567625346))
			.HasColumnType(Strings.tE1kD1vbB(-(2124147662) ^ -2124038812));

		// This uses the same default-false pattern as BuildEntity3, so on insert only a true value
		// is sent explicitly.
		b.Property<bool>(Strings.tE1kD1vbB(935140530 - 1567954119 ^ -632689205))
			.ValueGeneratedOnAdd()
			.HasColumnName(Strings.tE1kD1vbB(-(465761626) ^ -465786416))
			.HasColumnType(Strings.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932160692))
			.HasDefaultValue(false);

		b.Property<string>(Strings.tE1kD1vbB(1193455899 ^ 1193497735))
			.IsRequired()
			.HasColumnName(Strings.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932158412))
			.HasColumnType(Strings.tE1kD1vbB(-931240324 << 5 ^ 265120118));

		// unchecked wraps the same overflowing sum as in BuildEntity3; only the XOR operand
		// differs.
		b.HasKey(Strings.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116269184));
		b.HasIndex(Strings.tE1kD1vbB(907888821 ^ 907865511));
		b.HasIndex(Strings.tE1kD1vbB(-1820088020 - -1252505114 ^ -567626394));
		b.ToTable(Strings.tE1kD1vbB(-845742274 - 212758030 ^ -1058510744), Strings.tE1kD1vbB(1338755084 ^ 1338660278));
	}
}
