/*
 * Builds Entity Framework Core model metadata for seven entity types stored in SQL Server tables,
 * with one method for each type, each taking that type's EntityTypeBuilder. Every method follows
 * the same order: declare each property by CLR type and name and set its store column type, plus a
 * column name, required flag or maximum length where given; then set the primary key and any
 * indexes, and finally map the table and schema. Every property, column type, annotation, table
 * and schema name comes from a call to SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB with an
 * integer built from constant arithmetic. The methods share no state and only change the builder
 * passed in, so none relies on another having run first.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <inheritdoc />
public partial class InitialKRZStructure : global::Microsoft.EntityFrameworkCore.Migrations.Migration
{
	private sealed partial class ok
	{
		/// <summary>
		/// Configures an entity with an identity int key, two required string columns with explicit
		/// column names, a DateTime column and a bool column. The bool and DateTime properties get
		/// no IsRequired call, but as non-nullable value types EF Core still maps them as NOT NULL.
		/// </summary>
		internal void xea(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// These calls work as a pair. ValueGeneratedOnAdd marks the key as supplied by the
			// database on insert, and the annotation carrying
			// SqlServerValueGenerationStrategy.IdentityColumn picks a SQL Server IDENTITY column
			// as the way that value is produced.
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11622596)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49053295)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891622545), (object)global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
			// HasColumnName wraps the property before HasColumnType, so the property name and the
			// database column name can differ. IsRequired(true) makes the string column NOT NULL,
			// because string properties are otherwise treated as nullable.
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594277729)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1784960835)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472444943));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565304951)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887496268)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515075786));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60471186)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340532634));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201787250)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46776671));
			// The key is named by a string rather than a lambda, so nothing at compile time ties
			// it to a property declared above. A property name and the key name that refers to it
			// must be changed together.
			b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022862091));
			// In the ToTable overload used here, the second argument is the schema, so the table
			// is placed in a named schema rather than the connection's default. The unchecked
			// block only affects the integer arithmetic inside it and does not change the model
			// that is built.
			unchecked { global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750300829), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965005704)); }
		}
		/// <summary>
		/// Configures an entity keyed by a Guid, with one DateTime column that has an explicit
		/// column name, five optional int columns, one required string and a second Guid property.
		/// </summary>
		internal void xeb(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// The Guid key is value-generated on add but has no IdentityColumn annotation, unlike
			// the int keys in the other methods, because SQL Server IDENTITY applies only to
			// integer-like columns and not to uniqueidentifier.
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587901815)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502095563));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130830179)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694102832)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695596645));
			// Nullable<int> lets each of these five columns hold NULL without any IsRequired call.
			// The five are set up the same way and differ only in property name and column type.
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<int>>(b.Property<global::System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660854237)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930170));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<int>>(b.Property<global::System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786895605)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610549062));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<int>>(b.Property<global::System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037667422)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587861133));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<int>>(b.Property<global::System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443342012)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849227313));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<int>>(b.Property<global::System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88080874)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577299533));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60530602)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185937248));
			// This second Guid is not marked required, yet as a non-nullable value type it is
			// still mapped as a NOT NULL column and is not value-generated.
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973113095)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615559664));
			b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473909532));
			global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421200158), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066238430));
		}
		/// <summary>
		/// Configures an entity with an identity int key, a DateTime, three plain int columns and a
		/// required string, plus two single-column indexes.
		/// </summary>
		internal void xec(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// Uses the same key pattern as xea: the value is generated on insert and marked as an
			// IDENTITY column through the SQL Server value-generation annotation.
			unchecked(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844560625)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123231852))).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215018658), (object)global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11659748)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995499905));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242968676)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382027614));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114738440)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456856703));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929201048)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163693175)).HasMaxLength(20);
			unchecked { global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163696841)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^ -450048979)); }
			b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632746761));
			// Each HasIndex call creates an index on one property named by string. No IsUnique is
			// set, so the database accepts duplicate values in these columns.
			b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731878998));
			b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015570706));
			global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567564604), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682398811));
		}
		/// <summary>
		/// Configures an entity with an identity int key, a bool, an int and a required string
		/// limited to 20 characters, plus one index.
		/// </summary>
		internal void xed(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			unchecked { global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755020594)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015623806)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472446529), (object)global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn); }
			unchecked { global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1820088020 - -1252505114 ^ -567614168)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1463018341)); }
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110692118)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891620943));
			// HasMaxLength(20) records a 20-character limit for this required string in the model,
			// alongside its explicit column type.
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542233927)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995486401)).HasMaxLength(20);
			b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201796708));
			b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022939589));
			global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516120118), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201670810));
		}
		/// <summary>
		/// Configures two DateTime columns and one bool, sets a key and maps the table. Unlike the
		/// other methods, it declares no property with ValueGeneratedOnAdd, so any key value comes
		/// from the application rather than the database.
		/// </summary>
		internal void xee(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// The unchecked block only governs the integer arithmetic of the argument. The column
			// is configured the same as in the bare statements that follow.
			unchecked { global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891884790)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300136154)); }
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336420927)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271201613));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624467058)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11665104));
			b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465784068));
			global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193429349), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242967214));
		}
		/// <summary>
		/// Configures an entity with an identity int key, two optional and one required DateTime
		/// column, a decimal, two int columns and one index.
		/// </summary>
		internal void xef(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761269367)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660840997)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271201249), (object)global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
			// Nullable<DateTime> makes this column and the one two lines down optional, while the
			// plain DateTime between them stays NOT NULL.
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.DateTime>>(b.Property<global::System.Nullable<global::System.DateTime>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42006533)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694070164));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605337912)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542235645));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.DateTime>>(b.Property<global::System.Nullable<global::System.DateTime>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11661618)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615559478));
			// The decimal gets no HasPrecision call, so its precision and scale come only from the
			// store type string passed to HasColumnType.
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010858195)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382033448));
			unchecked { global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-986169080 + 2052404474 ^ 1066240904)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(72020872 - 833354483 ^ -761310093)); }
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145999069)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908056445));
			b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300118122));
			b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 912375));
			global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925717085), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517367806));
		}
		/// <summary>
		/// Configures an entity with an identity int key, two DateTime columns, a decimal and an
		/// int, plus one single-column index.
		/// </summary>
		internal void xeg(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		{
			// Follows the same IDENTITY key pattern as the other int keys: generated on insert and
			// annotated with SqlServerValueGenerationStrategy.IdentityColumn.
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116269184)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156712090)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908054947), (object)global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907866725)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932159862));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969090037)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567610414));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729040715)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215015178));
			global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36899741)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033675142));
			b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185960970));
			// Only one property is indexed here, and the index is non-unique because no IsUnique
			// call follows.
			b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184318668));
			// The table and its schema are set last, after the key and index, following the same
			// order as every other method in this class.
			global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426193468), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577355597));
		}
	}
}
