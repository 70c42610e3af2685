/*
 * Declares the relational shape of five entity types for the Add_CustomData_2 migration. Each
 * ConfigureEntity method receives a non-generic EntityTypeBuilder and declares properties with
 * their CLR type, SQL column type, value generation and length limits. It then sets the primary
 * key, an index where one exists, and the table and schema. Every property, column type,
 * annotation, table and schema name is the result of a z2jc63fLkugS1X8Q9N.tE1kD1vbB call on an
 * integer constant expression, so the SQL identifiers are not visible in this source. The methods
 * share no state, and nothing in one depends on another having run.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using SG9KiyIbtdgGDf12qr;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class Add_CustomData_2 : Migration
    {
        private sealed partial class ModelEntities
        {
            /// <summary>
            /// Configures one entity with an identity integer key, two integer columns that take a
            /// database default of 0, three required and one nullable DateTime column, a string and
            /// a decimal column, one index, and its table and schema.
            /// </summary>
            internal void ConfigureEntityM(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The identity strategy annotation makes SQL Server generate this integer on
                // insert, so values set in code for new rows are not the source of the key.
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450073785)).ValueGeneratedOnAdd().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314566502)).HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801174612), SqlServerValueGenerationStrategy.IdentityColumn);
                // With ValueGeneratedOnAdd and a default of 0, EF Core treats a CLR value of 0 as
                // unset on insert and leaves the column to the database default, so an explicit 0
                // and an omitted value end up the same.
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591950559)).ValueGeneratedOnAdd().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263757618)).HasDefaultValue(0);
                b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745336515)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286394686));
                b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262747351)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116227848));
                b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373796817)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912665821));
                // The constant sum inside this block falls outside the int range, and C# rejects
                // an overflowing constant expression unless it is in an unchecked context; the
                // block lets the value wrap instead.
                unchecked
                {
                    // DateTime? maps to a nullable column, unlike the three DateTime properties
                    // above it, which are non-nullable value types and so become NOT NULL.
                    b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116224180)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(866891052 - 533823279 ^ 333158761));
                }
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1474029010)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729038191));
                // One of the constant expressions below also exceeds the int range, so this block
                // is needed for the same reason as the one above.
                unchecked
                {
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845742274 - 212758030 ^ -1058461062)).ValueGeneratedOnAdd().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1941137930 - -1191359655 ^ -1162366377)).HasDefaultValue(0);
                }
                // Under #nullable disable a string property with no IsRequired call is optional by
                // convention, so this column accepts NULL.
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116262544)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50798931));
                b.Property<decimal>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033676038)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823127934));
                // The key is named by a separate argument expression, so it has to match the name
                // of one of the properties declared above for the key to use that column.
                b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756336485));
                b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11578894));
                // The first argument names the table and the second the schema, in the order
                // ToTable(name, schema) takes them.
                b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047945266), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440139545));
            }
            /// <summary>
            /// Configures an entity with an identity integer key and five further integer columns,
            /// one of them with a maximum length of 5, then its key and table, with no index.
            /// </summary>
            internal void ConfigureEntityN(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756336485)).ValueGeneratedOnAdd().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912665775)).HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729036721), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50826639)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411365224));
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116230578)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854475776));
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382030032)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146009845));
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36851045)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382027614));
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285345901)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785144686)).HasMaxLength(5);
                b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163668365));
                b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021443408), z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965005758));
            }
            /// <summary>
            /// Configures an entity with an identity integer key, three more integer columns and
            /// three length-limited string columns, then its key, one index, and its table and
            /// schema.
            /// </summary>
            internal void ConfigureEntityO(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156422101)).ValueGeneratedOnAdd().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419306538)).HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070921600), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49040355)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511239576));
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969082713)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930170));
                // HasMaxLength(10) bounds the column length, while the HasColumnType argument
                // supplies the SQL type string itself.
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587865059)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162351365)).HasMaxLength(10);
                // IsRequired overrides the nullable-string convention, so this is the only string
                // column in O created as NOT NULL; its maximum length is 100.
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152663807)).IsRequired().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59390566)).HasMaxLength(100);
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114687760)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988362047)).HasMaxLength(11);
                b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070965754)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575409435));
                b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745299745));
                b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624384076));
                // This ToTable call sits in an unchecked block, although both of its arithmetic
                // expressions stay within the int range.
                unchecked
                {
                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591999267), z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1462942099));
                }
            }
            /// <summary>
            /// Configures an entity keyed by a Guid, with required and nullable DateTime columns, a
            /// nullable int, two strings, a bool and a second Guid, followed by its key, one index,
            /// and its table and schema.
            /// </summary>
            internal void ConfigureEntityP(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No identity annotation appears here, so the Guid key gets only
                // ValueGeneratedOnAdd and is not declared as a SQL Server identity column.
                b.Property<Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184281178)).ValueGeneratedOnAdd().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314566610));
                b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021470764)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373763949));
                b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263723030)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124040026));
                // int? maps to a nullable integer column, unlike the non-nullable int properties
                // in the other entities.
                b.Property<int?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714337183)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110769698));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624504198)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516033304));
                b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263724884)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156395993));
                // This second Guid has no value generation configured, so every insert must supply
                // it.
                b.Property<Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803605676)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823121596));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575441501)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714343361));
                b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682350753));
                b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450082195));
                b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4549912), z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912697485));
            }
            /// <summary>
            /// Configures the widest entity: a Guid key, many string columns, two required and two
            /// nullable DateTime columns, two bools and a second Guid, then its key, one index, and
            /// its table and schema.
            /// </summary>
            internal void ConfigureEntityQ(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786940609)).ValueGeneratedOnAdd().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130870995));
                // None of the string columns in Q calls IsRequired or HasMaxLength, so each one is
                // nullable and its length is set only by its column type.
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41979615)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731932428));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929183020)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250056467));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285340595)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481788276));
                b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312106808)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369754497));
                unchecked
                {
                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163660115)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750215787));
                }
                // The two DateTime? properties map to nullable columns, while the two DateTime
                // properties above them are NOT NULL.
                b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281633990)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42006043));
                b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695594513)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336453763));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833068742)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421167540));
                b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033642468)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156712304));
                b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925787905)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4581706));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193501715)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285342565));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88084366)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729038335));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281634120)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517171));
                // A plain Guid property is a non-nullable value type, so this column is NOT NULL
                // and, without value generation, has to be supplied on insert.
                b.Property<Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969052403)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421167504));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251381670)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577299677));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694043272)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046199580));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854508730)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15732565));
                b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928466751)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481788276));
                b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660800991));
                b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184273264));
                // Table and schema names are set last, in the same name-then-schema order used by
                // the other four methods.
                b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988306131), z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1462986417));
            }
        }
    }
}
