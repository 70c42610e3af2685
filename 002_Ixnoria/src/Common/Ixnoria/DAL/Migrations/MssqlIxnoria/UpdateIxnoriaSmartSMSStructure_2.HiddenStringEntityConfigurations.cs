/*
 * Builds Entity Framework Core model configuration for six entity types inside the
 * UpdateIxnoriaSmartSMSStructure_2 migration, with one method per entity. Each method takes an
 * EntityTypeBuilder and declares typed properties with their column names and SQL column types,
 * then the primary key, the indexes, and the table name with its schema. Every name and type
 * string comes from a call to tE1kD1vbB with an integer built from constant arithmetic, so the
 * names are only resolved when a method runs. The methods share no state and each one changes only
 * the builder it is given.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using static SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <summary>
        /// The class is private and nested, so only the enclosing migration can create it. It
        /// declares no fields, so every instance is stateless and any instance can configure any
        /// builder.
        /// </summary>
        [System.Serializable]
        private sealed class EntityConfigurations
        {
            /// <summary>
            /// Maps ten properties, a single-column key, one named index and a schema-qualified
            /// table.
            /// </summary>
            internal void ConfigureEntity1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // With ValueGeneratedOnAdd, the Guid is supplied on insert rather than by the
                // caller. No HasColumnName is set, so the column keeps the property's name. In the
                // unchecked sum -2132688470 + -46072334 = -2178760804, the result falls below
                // int's range and wraps by 2^32 to 2116206492 before the XOR.
                b.Property<Guid>(tE1kD1vbB(1193455899 ^ 1193523719)).ValueGeneratedOnAdd().HasColumnType(tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116228046));
                // The unchecked block lets any constant arithmetic inside it wrap instead of being
                // rejected for overflow.
                unchecked { b.Property<decimal>(tE1kD1vbB(-1709170227 >> 1 ^ -854460822)).HasColumnName(tE1kD1vbB(-(465761626) ^ -465784732)).HasColumnType(tE1kD1vbB(340824582 + 1503672295 ^ 1844536613)); }
                b.Property<string>(tE1kD1vbB(1047959876 ^ 1048018904)).HasColumnName(tE1kD1vbB(39882874 << 1 ^ 79693304)).HasColumnType(tE1kD1vbB(371786285 >> 1 ^ 185937248));
                b.Property<DateTime>(tE1kD1vbB(1269457862 >> 5 ^ 39630152)).HasColumnName(tE1kD1vbB(973167703 ^ 973107327)).HasColumnType(tE1kD1vbB(1502184601 ^ 1502095373));
                b.Property<int>(tE1kD1vbB(517378072 ^ 517437096)).HasColumnName(tE1kD1vbB(39882874 << 1 ^ 79731646)).HasColumnType(tE1kD1vbB(1010942481 ^ 1010855671));
                unchecked { b.Property<Guid>(tE1kD1vbB(-1968992453 ^ -1969083863)).HasColumnName(tE1kD1vbB(-1039249410 - 803696235 ^ -1842996159)).HasColumnType(tE1kD1vbB(-1820088020 - -1252505114 ^ -567610604)); }
                // The CLR type is nullable and IsRequired is not called, so this column accepts
                // NULL.
                b.Property<DateTime?>(tE1kD1vbB(-1235909001 << 1 ^ 1823140390)).HasColumnName(tE1kD1vbB(-411386754 ^ -411367594)).HasColumnType(tE1kD1vbB(unchecked(-(-891858092)) ^ 891879480));
                b.Property<DateTime>(tE1kD1vbB(~1928578182 ^ -1928471143)).HasColumnName(tE1kD1vbB(39882874 << 1 ^ 79725182)).HasColumnType(tE1kD1vbB(-1130763393 ^ -1130870805));
                b.Property<int>(tE1kD1vbB(1803936374 ^ 1803814258)).HasColumnName(tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937117195)).HasColumnType(tE1kD1vbB(-11555808 ^ -11665210));
                b.Property<DateTime>(tE1kD1vbB(-1085171553 >> 2 ^ -271220477)).HasColumnName(tE1kD1vbB(~-1314594177 ^ 1314563966)).HasColumnType(tE1kD1vbB(1849251031 ^ 1849227331));
                // The key covers one property, so that column alone must be unique and non-null.
                b.HasKey(tE1kD1vbB(371786285 >> 1 ^ 185960970));
                // HasName replaces the index name that EF would otherwise build by convention.
                unchecked { b.HasIndex(tE1kD1vbB(-(-891858092) ^ 891881918)).HasName(tE1kD1vbB(-986169080 + 2052404474 ^ 1066199272)); }
                // The two-argument ToTable sets both the table name and its schema.
                b.ToTable(tE1kD1vbB(~1511129969 ^ -1511193096), tE1kD1vbB(1269457862 >> 5 ^ 39636644));
            }

            /// <summary>
            /// Configures a table with only two Guid columns, which together form a composite key.
            /// </summary>
            internal void ConfigureEntity2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(tE1kD1vbB(1490968303 >> 5 ^ 46603033)).HasColumnName(tE1kD1vbB(unchecked(-(2022925847)) ^ -2022870035)).HasColumnType(tE1kD1vbB(-745362493 ^ -745338991));
                b.Property<Guid>(tE1kD1vbB(-812175947 >> 4 ^ -50801105)).HasColumnName(tE1kD1vbB(1801065580 ^ 1801172198)).HasColumnType(tE1kD1vbB(1010942481 ^ 1010855491));
                // The two key properties are listed in this order, which fixes the column order of
                // the composite primary key.
                b.HasKey(tE1kD1vbB(541892188 ^ 541947826), tE1kD1vbB(1490968303 >> 5 ^ 46618115));
                // No IsUnique call is made, so this index allows duplicate values.
                b.HasIndex(tE1kD1vbB(1047959876 ^ 1048001968));
                b.ToTable(tE1kD1vbB(371786285 >> 1 ^ 185933544), tE1kD1vbB(912752713 ^ 912662003));
            }

            /// <summary>
            /// Maps six properties, one of which has a database default, plus two separate indexes.
            /// </summary>
            internal void ConfigureEntity3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(tE1kD1vbB(143166295 >> 5 ^ 4542278)).ValueGeneratedOnAdd().HasColumnType(tE1kD1vbB(1146033171 ^ 1146009665));
                // A new row that omits this flag gets false from the column's default value.
                // ValueGeneratedOnAdd tells EF to expect the database to supply the value.
                b.Property<bool>(tE1kD1vbB(516138862 ^ 516050254)).ValueGeneratedOnAdd().HasColumnName(tE1kD1vbB(786876893 ^ 786912831)).HasColumnType(tE1kD1vbB(unchecked(-(964961884)) ^ -965053260)).HasDefaultValue(false);
                b.Property<Guid>(tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116245722)).HasColumnName(tE1kD1vbB(1152740877 ^ 1152750369)).HasColumnType(tE1kD1vbB(905667364 ^ 905629558));
                b.Property<DateTime>(tE1kD1vbB(180842398 ^ 180783354)).HasColumnName(tE1kD1vbB(~-1314594177 ^ 1314564028)).HasColumnType(tE1kD1vbB(907967387 ^ 908056335));
                b.Property<int>(tE1kD1vbB(-876559173 ^ -876519819)).HasColumnName(tE1kD1vbB(~-2110678725 ^ 2110782474)).HasColumnType(tE1kD1vbB(1682418109 ^ 1682310491));
                // IsRequired(true) makes the string column NOT NULL, so inserting a null fails at
                // the database.
                b.Property<string>(tE1kD1vbB(1624431858 ^ 1624456074)).HasColumnName(tE1kD1vbB(-2050820076 << 5 ^ -1201740540)).HasColumnType(tE1kD1vbB(-1648748742 ^ -1648641204)).IsRequired(true);
                b.HasKey(tE1kD1vbB(-812175947 >> 4 ^ -50824761));
                // This call and the next one create two independent single-column indexes, not one
                // composite index.
                b.HasIndex(tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373778905));
                b.HasIndex(tE1kD1vbB(-1648748742 ^ -1648627588));
                b.ToTable(tE1kD1vbB(2021408718 ^ 2021499408), tE1kD1vbB(-756403321 ^ -756306371));
            }

            /// <summary>
            /// Configures seven properties, including two nullable DateTime properties that are
            /// still stored as required columns.
            /// </summary>
            internal void ConfigureEntity4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(tE1kD1vbB(-2050820076 << 5 ^ -1201796708)).ValueGeneratedOnAdd().HasColumnType(tE1kD1vbB(-1037588336 ^ -1037695806));
                b.Property<decimal>(tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156727028)).HasColumnName(tE1kD1vbB(-263795672 ^ -263751958)).HasColumnType(tE1kD1vbB(660737731 ^ 660840971));
                // The property is DateTime?, but IsRequired makes the column NOT NULL, so saving a
                // null value is rejected.
                b.Property<DateTime?>(tE1kD1vbB(-931240324 << 5 ^ 265103398)).IsRequired().HasColumnName(tE1kD1vbB(unchecked(-(1729014665)) ^ -1729038695)).HasColumnType(tE1kD1vbB(~-2110678725 ^ 2110769744));
                b.Property<DateTime?>(tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932140802)).IsRequired().HasColumnName(tE1kD1vbB(unchecked(-(605356976)) ^ -605331750)).HasColumnType(tE1kD1vbB(39882874 << 1 ^ 79727712));
                b.Property<Guid>(tE1kD1vbB(1421141954 ^ 1421165366)).HasColumnName(tE1kD1vbB(-1130763393 ^ -1130817803)).HasColumnType(tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234553494));
                // The chain is split across lines but configures one property, just as the
                // one-line calls do.
                b.Property<DateTime>(tE1kD1vbB(unchecked(-1409353714 + 613342032 ^ -796117876)))
                 .HasColumnName(tE1kD1vbB(1661301909 + -1707991268 ^ -46782167))
                 .HasColumnType(tE1kD1vbB(-1709170227 >> 1 ^ -854475662));
                b.Property<int>(tE1kD1vbB(~-2110678725 ^ 2110782474)).HasColumnName(tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066200268)).HasColumnType(tE1kD1vbB(-11555808 ^ -11665210));
                b.HasKey(tE1kD1vbB(973167703 ^ 973100875));
                // The named index is non-unique because IsUnique is not called.
                b.HasIndex(tE1kD1vbB(-745362493 ^ -745337033)).HasName(tE1kD1vbB(1502184601 ^ 1502092029));
                b.ToTable(tE1kD1vbB(-1925768695 ^ -1925717085), tE1kD1vbB(-1336477207 ^ -1336449965));
            }

            /// <summary>
            /// Maps four properties, including a required string, with a named index and a
            /// schema-qualified table.
            /// </summary>
            internal void ConfigureEntity5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(tE1kD1vbB(1801065580 ^ 1801133936)).ValueGeneratedOnAdd().HasColumnType(tE1kD1vbB(1047959876 ^ 1047999766));
                b.Property<Guid>(tE1kD1vbB(1152740877 ^ 1152699167)).HasColumnName(tE1kD1vbB(1184348486 ^ 1184318612)).HasColumnType(tE1kD1vbB(unchecked(-(605356976)) ^ -605335550));
                // Unlike the flag with a default in ConfigureEntity3, this bool has no default, so
                // EF writes the entity's own value on insert.
                b.Property<bool>(tE1kD1vbB(-1250162021 ^ -1250038597)).HasColumnName(tE1kD1vbB(143166295 >> 5 ^ 4563554)).HasColumnType(tE1kD1vbB(660737731 ^ 660841427));
                // IsRequired is applied to a string, so the column is NOT NULL.
                b.Property<string>(unchecked(tE1kD1vbB(-1037119067 - 126612022 ^ -1163707661))).IsRequired().HasColumnName(tE1kD1vbB(49899595 + 1102028902 ^ 1151904415)).HasColumnType(tE1kD1vbB(786876893 ^ 786916779));
                b.HasKey(tE1kD1vbB(-876559173 ^ -876490841));
                b.HasIndex(tE1kD1vbB(unchecked(-(2022925847)) ^ -2022884101)).HasName(tE1kD1vbB(1849251031 ^ 1849215741));
                b.ToTable(tE1kD1vbB(786876893 ^ 786837637), tE1kD1vbB(1421141954 ^ 1421179512));
            }

            /// <summary>
            /// Configures five properties with a single-column key and a named index.
            /// </summary>
            internal void ConfigureEntity6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd is called without HasColumnName, so the key column keeps its
                // property name, as in the other generated Guid keys.
                unchecked { b.Property<Guid>(tE1kD1vbB(-29292689 + -1907929680 ^ -1937154557)).ValueGeneratedOnAdd().HasColumnType(tE1kD1vbB(-726989619 - 573191747 ^ -1300143400)); }
                b.Property<decimal>(unchecked(tE1kD1vbB(-(-891858092) ^ 891898400))).HasColumnName(tE1kD1vbB(1338755084 ^ 1338667726)).HasColumnType(tE1kD1vbB(2031171889 >> 1 ^ 1015621896));
                b.Property<DateTime>(tE1kD1vbB(1903755265 >> 5 ^ 59387902)).HasColumnName(tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974283920)).HasColumnType(tE1kD1vbB(-1182712544 >> 5 ^ -36854403));
                b.Property<Guid>(tE1kD1vbB(2021408718 ^ 2021497658)).HasColumnName(tE1kD1vbB(~-1262640222 ^ 1262658007)).HasColumnType(tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785005251));
                b.Property<DateTime>(tE1kD1vbB(594251843 ^ 594180179)).HasColumnName(tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567623050)).HasColumnType(tE1kD1vbB(532739503 ^ 489498406 ^ 49053213));
                b.HasKey(tE1kD1vbB(-60537460 ^ -60469616));
                // The index is given an explicit name, and because IsUnique is not called it
                // permits duplicate values.
                b.HasIndex(tE1kD1vbB(594251843 ^ 594162871)).HasName(tE1kD1vbB(unchecked(-(1695640817)) ^ -1695609427));
                // Schema and table are set together, as in every other method here.
                b.ToTable(tE1kD1vbB(~2041159631 ^ -2041144862), tE1kD1vbB(1047959876 ^ 1047987454));
            }
        }
    }
}
