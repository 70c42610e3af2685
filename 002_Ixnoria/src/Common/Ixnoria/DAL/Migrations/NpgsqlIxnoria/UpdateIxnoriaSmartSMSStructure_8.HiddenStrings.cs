/*
 * Declares the EF Core model shape of six entities for PostgreSQL through the Npgsql provider, one
 * entity per method, each method configuring the EntityTypeBuilder it is handed in place. Every
 * property, column, column type, key, index, table, schema and annotation name is read at run time
 * from StringProtection.Strings.Get with an integer key built from constant arithmetic. Each
 * method follows the same order: properties first, then the primary key, then any index, then the
 * table mapping. The methods touch nothing but the builder passed in, so they can run in any
 * order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_8
    {
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Maps an entity with an int identity key, two int counters defaulting to 0, four
            /// date-time columns (one nullable), an int, a string and a decimal, plus one
            /// non-unique index.
            /// </summary>
            internal void ConfigureEntityG(EntityTypeBuilder b)
            {
                // C# rejects constant integer arithmetic that overflows outside an unchecked
                // context; this block lets such key expressions wrap instead.
                unchecked
                {
                    // Identity-by-default means PostgreSQL fills the key from its identity
                    // sequence when no value is supplied, but still accepts an explicit value on
                    // insert.
                    b.Property<int>(StringProtection.Strings.Get(-2050820076 << 5 ^ -1201796708)).ValueGeneratedOnAdd().HasColumnType(StringProtection.Strings.Get(1941137930 - -1191359655 ^ -1162399225)).HasAnnotation(StringProtection.Strings.Get(-(-1123189898) ^ 1123187288), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                }
                // Combining ValueGeneratedOnAdd with a database default of 0 means an entity left
                // at the CLR default 0 omits this column on insert, so the database default is
                // stored; any other value is written as given.
                b.Property<int>(StringProtection.Strings.Get(unchecked(-29292689 + -1907929680) ^ -1937117195)).ValueGeneratedOnAdd().HasColumnType(StringProtection.Strings.Get(1046090090 ^ 1046167004)).HasDefaultValue((object)0);
                // DateTime is a non-nullable value type, so these three columns are NOT NULL,
                // while the DateTime? property below maps to a nullable column.
                b.Property<DateTime>(StringProtection.Strings.Get(-2010158656 >> 3 ^ -251373626)).HasColumnType(StringProtection.Strings.Get(unchecked(-1693185310 - -1243174265) ^ -450051345));
                b.Property<DateTime>(StringProtection.Strings.Get(929292630 ^ 929186780)).HasColumnType(StringProtection.Strings.Get(unchecked(1941137930 - -1191359655) ^ -1162363899));
                b.Property<DateTime>(StringProtection.Strings.Get(-1235909001 << 1 ^ 1823088838)).HasColumnType(StringProtection.Strings.Get(1269457862 >> 5 ^ 39645610));
                b.Property<DateTime?>(StringProtection.Strings.Get(1903755265 >> 5 ^ 59405096)).HasColumnType(StringProtection.Strings.Get(unchecked(72020872 - 833354483) ^ -761308639));
                b.Property<int>(StringProtection.Strings.Get(1803936374 ^ 1803886500)).HasColumnType(StringProtection.Strings.Get(1803936374 ^ 1803865792));
                b.Property<int>(StringProtection.Strings.Get(532739503 ^ 489498406 ^ 49048003)).ValueGeneratedOnAdd().HasColumnType(StringProtection.Strings.Get(-1281751556 ^ -1281676982)).HasDefaultValue((object)0);
                // No IsRequired call, so the column is nullable.
                b.Property<string>(StringProtection.Strings.Get(-26411218 ^ -1924712244 ^ 1932190446)).HasColumnType(StringProtection.Strings.Get(129212844 << 3 ^ 1033677718));
                b.Property<decimal>(StringProtection.Strings.Get(2025851006 << 4 ^ -1946079354)).HasColumnType(StringProtection.Strings.Get(-1393643685 ^ 1514651867 ^ -156706288));
                // The key and index name properties rather than passing them in, so these names
                // have to match properties declared above.
                b.HasKey(StringProtection.Strings.Get(-1178720995 ^ 504511975 ^ -1481829402));
                // Without IsUnique the index only speeds lookups; duplicate values remain allowed.
                b.HasIndex(StringProtection.Strings.Get(unchecked(-726989619 - 573191747) ^ -1300221096));
                unchecked
                {
                    // The second argument of ToTable is the schema, so the table is created in
                    // that schema rather than the default one.
                    b.ToTable(StringProtection.Strings.Get(-1693185310 - -1243174265 ^ -449996499), StringProtection.Strings.Get(-(2124147662) ^ -2124094508));
                }
            }

            /// <summary>
            /// Maps an entity with an int identity key and five plain int columns, with no index
            /// beyond the primary key.
            /// </summary>
            internal void ConfigureEntityH(EntityTypeBuilder b)
            {
                unchecked
                {
                    // Same identity-by-default strategy as the key in ConfigureEntityG.
                    b.Property<int>(StringProtection.Strings.Get(340824582 + 1503672295 ^ 1844560625)).ValueGeneratedOnAdd().HasColumnType(StringProtection.Strings.Get(-1037119067 - 126612022 ^ -1163660327)).HasAnnotation(StringProtection.Strings.Get(-845742274 - 212758030 ^ -1058508830), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                }
                // These int columns have neither a default nor generation, so every insert writes
                // the entity's value, including 0.
                b.Property<int>(StringProtection.Strings.Get(1785104776 ^ 1785170210)).HasColumnType(StringProtection.Strings.Get(unchecked(-1693185310 - -1243174265) ^ -450081555));
                b.Property<int>(StringProtection.Strings.Get(907967387 ^ 908057013)).HasColumnType(StringProtection.Strings.Get(-2010158656 >> 3 ^ -251346546));
                b.Property<int>(StringProtection.Strings.Get(39882874 << 1 ^ 79731612)).HasColumnType(StringProtection.Strings.Get(371786285 >> 1 ^ 185970080));
                b.Property<int>(StringProtection.Strings.Get(575513085 ^ 575412879)).HasColumnType(StringProtection.Strings.Get(1338755084 ^ 1338696890));
                b.Property<int>(StringProtection.Strings.Get(1731894650 ^ 1731929604)).HasColumnType(StringProtection.Strings.Get(-745362493 ^ -745306251)).HasMaxLength(5);
                // Single-column primary key over the identity property declared first.
                b.HasKey(StringProtection.Strings.Get(2021408718 ^ 2021471442));
                b.ToTable(StringProtection.Strings.Get(54894405 >> 6 ^ 913123), StringProtection.Strings.Get(-1648748742 ^ -1648697124));
            }

            /// <summary>
            /// Maps an entity with an int identity key, ints and length-limited strings, plus one
            /// non-unique index.
            /// </summary>
            internal void ConfigureEntityI(EntityTypeBuilder b)
            {
                b.Property<int>(StringProtection.Strings.Get(-1130763393 ^ -1130831773)).ValueGeneratedOnAdd().HasColumnType(StringProtection.Strings.Get(973167703 ^ 973107425)).HasAnnotation(StringProtection.Strings.Get(1369794325 ^ 1369807303), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                b.Property<int>(StringProtection.Strings.Get(unchecked(866891052 - 533823279) ^ 333163671)).HasColumnType(StringProtection.Strings.Get(-1393643685 ^ 1514651867 ^ -156744906));
                b.Property<int>(StringProtection.Strings.Get(-1440104191 ^ -1440194403)).HasColumnType(StringProtection.Strings.Get(unchecked(-(-1123189898)) ^ 1123264572));
                // HasMaxLength records a limit of 10 in the model; with the column type set
                // explicitly, the stored type is what HasColumnType names.
                b.Property<string>(StringProtection.Strings.Get(~-1262640222 ^ 1262741461)).HasColumnType(StringProtection.Strings.Get(517378072 ^ 517426042)).HasMaxLength(10);
                // IsRequired makes this string column NOT NULL, and the model also caps it at 100
                // characters.
                unchecked(b.Property<string>(StringProtection.Strings.Get(244180584 - 1994483559 ^ -1750248973)).IsRequired().HasColumnType(StringProtection.Strings.Get(-(964961884) ^ -965082572))).HasMaxLength(100);
                // Nullable string capped at 11 characters in the model.
                b.Property<string>(StringProtection.Strings.Get(905667364 ^ 905631926)).HasColumnType(StringProtection.Strings.Get(565256669 ^ 565246493)).HasMaxLength(11);
                b.Property<int>(StringProtection.Strings.Get(-1393643685 ^ 1514651867 ^ -156659394)).HasColumnType(StringProtection.Strings.Get(-745362493 ^ -745306251));
                // The key is a single column.
                b.HasKey(StringProtection.Strings.Get(unchecked(72020872 - 833354483) ^ -761269367));
                // The index is not unique, so several rows may share the indexed value.
                b.HasIndex(StringProtection.Strings.Get(1369794325 ^ 1369807275));
                // Table name and schema, in that order.
                b.ToTable(StringProtection.Strings.Get(575513085 ^ 575494379), StringProtection.Strings.Get(-116377224 ^ 1317394974 ^ -1214966656));
            }

            /// <summary>
            /// Maps an entity keyed by a Guid, with five int properties mapped to explicitly named
            /// columns and a unique index.
            /// </summary>
            internal void ConfigureEntityJ(EntityTypeBuilder b)
            {
                // Unlike the int keys above, no identity annotation is attached, so no PostgreSQL
                // identity strategy is set for this Guid key.
                b.Property<Guid>(StringProtection.Strings.Get(unchecked(-(964961884)) ^ -965029192)).ValueGeneratedOnAdd().HasColumnType(StringProtection.Strings.Get(-1130763393 ^ -1130869787));
                // HasColumnName lets the column name differ from the property name; queries and
                // migrations use the column name given here.
                b.Property<int>(StringProtection.Strings.Get(542144361 ^ 542218077)).HasColumnName(StringProtection.Strings.Get(564580472 << 4 ^ 443287338)).HasColumnType(StringProtection.Strings.Get(143166295 >> 5 ^ 4548844));
                b.Property<int>(StringProtection.Strings.Get(532739503 ^ 489498406 ^ 49035029)).HasColumnName(StringProtection.Strings.Get(929292630 ^ 929186680)).HasColumnType(StringProtection.Strings.Get(unchecked(-986169080 + 2052404474) ^ 1066162868));
                b.Property<int>(StringProtection.Strings.Get(unchecked(935140530 - 1567954119) ^ -632692153)).HasColumnName(StringProtection.Strings.Get(-2010158656 >> 3 ^ -251374006)).HasColumnType(StringProtection.Strings.Get(-1988234683 ^ -1988305165));
                b.Property<int>(StringProtection.Strings.Get(2031171889 >> 1 ^ 1015620276)).HasColumnName(StringProtection.Strings.Get(39882874 << 1 ^ 79731594)).HasColumnType(StringProtection.Strings.Get(-1130763393 ^ -1130838071));
                b.Property<int>(StringProtection.Strings.Get(~1511129969 ^ -1511253708)).HasColumnName(StringProtection.Strings.Get(1801065580 ^ 1801170692)).HasColumnType(StringProtection.Strings.Get(1338755084 ^ 1338696890));
                b.HasKey(StringProtection.Strings.Get(~1610525603 ^ -1610588352));
                // IsUnique makes the database reject a second row with the same value in the
                // indexed column.
                b.HasIndex(StringProtection.Strings.Get(unchecked(-2132688470 + -46072334) ^ 2116247464)).IsUnique();
                b.ToTable(StringProtection.Strings.Get(-104852532 << 2 ^ -419383378), StringProtection.Strings.Get(1421141954 ^ 1421179512));
            }

            /// <summary>
            /// Maps an entity keyed by a Guid, holding another Guid, two ints and four strings, all
            /// under explicit column names, with a three-column unique index.
            /// </summary>
            internal void ConfigureEntityK(EntityTypeBuilder b)
            {
                // Guid key generated on add, as in ConfigureEntityJ.
                b.Property<Guid>(StringProtection.Strings.Get(unchecked(-(-340635918)) ^ 340572690)).ValueGeneratedOnAdd().HasColumnType(StringProtection.Strings.Get(-1182712544 >> 5 ^ -36853389));
                unchecked
                {
                    // A second Guid column; it is not generated, so callers supply its value.
                    b.Property<Guid>(StringProtection.Strings.Get(129212844 << 3 ^ 1033693350)).HasColumnName(StringProtection.Strings.Get(-(-340635918) ^ 340610992)).HasColumnType(StringProtection.Strings.Get(-986169080 + 2052404474 ^ 1066194584));
                }
                b.Property<int>(StringProtection.Strings.Get(unchecked(-(1695640817)) ^ -1695583419)).HasColumnName(StringProtection.Strings.Get(~-2110678725 ^ 2110783406)).HasColumnType(StringProtection.Strings.Get(1010942481 ^ 1010888359));
                b.Property<int>(StringProtection.Strings.Get(1803936374 ^ 1803814816)).HasColumnName(StringProtection.Strings.Get(-1393643685 ^ 1514651867 ^ -156709348)).HasColumnType(StringProtection.Strings.Get(unchecked(244180584 - 1994483559) ^ -1750248521));
                // The only required string here: NOT NULL, while the other three strings stay
                // nullable.
                b.Property<string>(StringProtection.Strings.Get(907967387 ^ 908041825)).IsRequired().HasColumnName(StringProtection.Strings.Get(unchecked(-(472472697)) ^ -472412811)).HasColumnType(StringProtection.Strings.Get(786876893 ^ 786919211));
                b.Property<string>(StringProtection.Strings.Get(unchecked(-1037119067 - 126612022) ^ -1163696921)).HasColumnName(StringProtection.Strings.Get(2031171889 >> 1 ^ 1015621392)).HasColumnType(StringProtection.Strings.Get(242980168 ^ 242889662));
                b.Property<string>(StringProtection.Strings.Get(-756403321 ^ -756316139)).HasColumnName(StringProtection.Strings.Get(-1393643685 ^ 1514651867 ^ -156707822)).HasColumnType(StringProtection.Strings.Get(unchecked(-2132688470 + -46072334) ^ 2116229482));
                b.Property<string>(StringProtection.Strings.Get(unchecked(-(1729014665)) ^ -1729041739)).HasColumnName(StringProtection.Strings.Get(1047959876 ^ 1047996294)).HasColumnType(StringProtection.Strings.Get(-1440104191 ^ -1440192521));
                // Primary key over one column.
                b.HasKey(StringProtection.Strings.Get(unchecked(-(1729014665)) ^ -1729077397));
                // A composite unique index: rows may repeat any one of the three values, but not
                // the same combination of all three.
                b.HasIndex(StringProtection.Strings.Get(unchecked(-(-1123189898)) ^ 1123246412), StringProtection.Strings.Get(517378072 ^ 517436878), StringProtection.Strings.Get(1615517602 ^ 1615542248)).IsUnique();
                b.ToTable(StringProtection.Strings.Get(unchecked(-(1285384467)) ^ -1285394437), StringProtection.Strings.Get(-1130763393 ^ -1130858811));
            }

            /// <summary>
            /// Maps an entity keyed by a Guid, with a required string, a Guid and a bool under
            /// explicit column names, and a two-column unique index.
            /// </summary>
            internal void ConfigureEntityL(EntityTypeBuilder b)
            {
                // Guid key generated on add, with no identity annotation.
                b.Property<Guid>(StringProtection.Strings.Get(-1182712544 >> 5 ^ -36896011)).ValueGeneratedOnAdd().HasColumnType(StringProtection.Strings.Get(517378072 ^ 517419138));
                unchecked
                {
                    // Required, so the column is NOT NULL.
                    b.Property<string>(StringProtection.Strings.Get(-1402531938 - -428151298 ^ -974272594)).IsRequired().HasColumnName(StringProtection.Strings.Get(905667364 ^ 905625944)).HasColumnType(StringProtection.Strings.Get(-(-891858092) ^ 891882074));
                }
                unchecked
                {
                    // Plain Guid column with no generation, written from the entity's value.
                    b.Property<Guid>(StringProtection.Strings.Get(~-2110678725 ^ 2110768086)).HasColumnName(StringProtection.Strings.Get(-2132688470 + -46072334 ^ 2116174414)).HasColumnType(StringProtection.Strings.Get(-(1729014665) ^ -1729039123));
                }
                // A non-nullable bool maps to a NOT NULL column.
                unchecked(b.Property<bool>(StringProtection.Strings.Get(-726989619 - 573191747 ^ -1300158294)).HasColumnName(StringProtection.Strings.Get(72020872 - 833354483 ^ -761323859))).HasColumnType(StringProtection.Strings.Get(-1281751556 ^ -1281643350));
                b.HasKey(StringProtection.Strings.Get(-11555808 ^ -11622596));
                // Two-column unique index: a pair of values may appear only once, though either
                // value alone may repeat.
                b.HasIndex(StringProtection.Strings.Get(1369794325 ^ 1369752071), StringProtection.Strings.Get(-812175947 >> 4 ^ -50817835)).IsUnique();
                // Table name first, schema second.
                b.ToTable(StringProtection.Strings.Get(~1928578182 ^ -1928485187), StringProtection.Strings.Get(unchecked(-1012510332 - -777978292) ^ -234566014));
            }
        }
    }
}
