/*
 * Holds the Entity Framework Core mapping for eight entity types, recorded inside a ModelSnapshot
 * subclass that new migrations are compared against. Each ConfigureEntityN method takes the
 * EntityTypeBuilder for one entity and runs the same sequence: it declares typed properties with
 * their SQL column types, then sets the primary key, any indexes, and finally the table and
 * schema. Every property, column type, key, index, annotation, table and schema name is fetched
 * through StringTable.Get using a computed integer key, so the literal names never appear in this
 * code. The methods share no state and do not depend on one another.
 */
using System;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    internal partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Maps an entity with a Guid property generated on add, one DateTime stored under a
            /// separate column name, two required strings, and a key and table set by lookup.
            /// </summary>
            internal void ConfigureEntity1(EntityTypeBuilder b)
                {
                    // ValueGeneratedOnAdd marks the Guid as produced when the row is inserted, so
                    // callers do not have to assign it before saving.
                    b.Property<Guid>(StringTable.Get(-1988234683 ^ -1988298407)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(1046090090 ^ 1046199608));

                    // HasColumnName stores this property under a column name different from its
                    // property name, so raw SQL against the table must use the column name.
                    b.Property<DateTime>(StringTable.Get(-1130763393 ^ -1130830179)).HasColumnName(StringTable.Get(unchecked(-726989619 - 573191747) ^ -1300110686)).HasColumnType(StringTable.Get(1421141954 ^ 1421167446));

                    // A string property is nullable by default, so IsRequired is what makes this
                    // column NOT NULL.
                    b.Property<string>(StringTable.Get(~1610525603 ^ -1610552314)).IsRequired().HasColumnType(StringTable.Get(907967387 ^ 908056557));

                    b.Property<string>(StringTable.Get(2021408718 ^ 2021499592)).IsRequired().HasColumnType(StringTable.Get(2025851006 << 4 ^ -1946080362));

                    b.HasKey(StringTable.Get(unchecked(-(-340635918)) ^ 340572690));

                    // The two-argument ToTable places the table in an explicit schema rather than
                    // the database default.
                    b.ToTable(StringTable.Get(242980168 ^ 242878544), StringTable.Get(1269457862 >> 5 ^ 39691458));
                }

            /// <summary>
            /// Maps an entity with five optional integer columns, one required string and two
            /// Guids, only the first of which is generated on add.
            /// </summary>
            internal void ConfigureEntity2(EntityTypeBuilder b)
                {
                    unchecked
                    {
                        b.Property<Guid>(StringTable.Get(-986169080 + 2052404474 ^ 1066171678)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(-(2124147662) ^ -2124040096));
                    }

                    b.Property<DateTime>(StringTable.Get(833009074 ^ 833075280)).HasColumnName(StringTable.Get(517378072 ^ 517454896)).HasColumnType(StringTable.Get(887546358 ^ 887573858));

                    // The int? type gives a nullable column, so a row can store null here instead
                    // of a number.
                    b.Property<int?>(StringTable.Get(1047959876 ^ 1048003162)).HasColumnType(StringTable.Get(-1426130410 ^ -1426106640));

                    b.Property<int?>(StringTable.Get(-1281751556 ^ -1281630508)).HasColumnType(StringTable.Get(-263795672 ^ -263757618));

                    b.Property<int?>(StringTable.Get(unchecked(-(15835939)) ^ -15759377)).HasColumnType(StringTable.Get(371786285 >> 1 ^ 185937392));

                    b.Property<int?>(StringTable.Get(unchecked(-(1729014665)) ^ -1729065141)).HasColumnType(StringTable.Get(1682418109 ^ 1682310491));

                    // The subtraction exceeds int.MaxValue, so the unchecked wrapper lets the
                    // constant wrap instead of causing a compile-time error.
                    b.Property<int?>(StringTable.Get(unchecked(1941137930 - -1191359655) ^ -1162361353)).HasColumnType(StringTable.Get(1490968303 >> 5 ^ 46620177));

                    b.Property<string>(StringTable.Get(unchecked(-(472472697)) ^ -472480163)).IsRequired().HasColumnType(StringTable.Get(1114731138 ^ 1114693364));

                    // This Guid is non-nullable and therefore NOT NULL without IsRequired, and
                    // because it has no ValueGeneratedOnAdd the caller must supply its value.
                    b.Property<Guid>(StringTable.Get(-352623872 << 3 ^ 1473954640)).HasColumnType(StringTable.Get(-60537460 ^ -60429858));

                    b.HasKey(StringTable.Get(2025851006 << 4 ^ -1946055428));

                    b.ToTable(StringTable.Get(-1440104191 ^ -1440158243), StringTable.Get(565256669 ^ 565302785));
                }

            /// <summary>
            /// Maps an entity whose integer key is a SQL Server identity column, with four further
            /// integer or date columns, one required string and two indexes.
            /// </summary>
            internal void ConfigureEntity3(EntityTypeBuilder b)
                {
                    unchecked
                    {
                        // The IdentityColumn strategy annotation makes SQL Server assign this
                        // integer on insert, and EF reads the generated value back after saving.
                        b.Property<int>(StringTable.Get(-(465761626) ^ -465829446)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(594251843 ^ 594164901)).HasAnnotation(StringTable.Get(340824582 + 1503672295 ^ 1844536277), SqlServerValueGenerationStrategy.IdentityColumn);
                    }

                    b.Property<DateTime>(StringTable.Get(542144361 ^ 542231893)).HasColumnType(StringTable.Get(-1235909001 << 1 ^ 1823121530));

                    b.Property<int>(StringTable.Get(39882874 << 1 ^ 79814104)).HasColumnType(StringTable.Get(887546358 ^ 887573776));

                    b.Property<int>(StringTable.Get(-1037588336 ^ -1037609702)).HasColumnType(StringTable.Get(371786285 >> 1 ^ 185937392));

                    b.Property<int>(StringTable.Get(242980168 ^ 242880390)).HasColumnType(StringTable.Get(2025851006 << 4 ^ -1946080506)).HasMaxLength(20);

                    b.Property<string>(StringTable.Get(39882874 << 1 ^ 79731372)).IsRequired().HasColumnType(StringTable.Get(~-767425573 ^ 767316050));

                    b.HasKey(StringTable.Get(1010942481 ^ 1010878733));

                    // HasIndex without IsUnique declares a non-unique index, so duplicate values
                    // remain allowed in the indexed column.
                    b.HasIndex(StringTable.Get(unchecked(-(106236264)) ^ -106296396));

                    b.HasIndex(StringTable.Get(-876559173 ^ -876594895));

                    b.ToTable(StringTable.Get(~-1314594177 ^ 1314644994), StringTable.Get(1369794325 ^ 1369805043));
                }

            /// <summary>
            /// Maps an entity with an identity integer key, a bool, an int, a required string and
            /// one index.
            /// </summary>
            internal void ConfigureEntity4(EntityTypeBuilder b)
                {
                    b.Property<int>(StringTable.Get(1269457862 >> 5 ^ 39606274)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(129212844 << 3 ^ 1033675142)).HasAnnotation(StringTable.Get(180842398 ^ 180798886), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>(StringTable.Get(1184348486 ^ 1184236328)).HasColumnType(StringTable.Get(516138862 ^ 516033150));

                    b.Property<int>(StringTable.Get(1369794325 ^ 1369807559)).HasColumnType(StringTable.Get(~1511129969 ^ -1511239576));

                    // HasMaxLength(20) records a 20-character limit in the model alongside the
                    // explicit column type.
                    b.Property<string>(StringTable.Get(unchecked(395842760 - 769562817) ^ -373760471)).IsRequired().HasColumnType(StringTable.Get(-1968992453 ^ -1969062161)).HasMaxLength(20);

                    b.HasKey(StringTable.Get(-1648748742 ^ -1648681946));

                    b.HasIndex(StringTable.Get(unchecked(-(2022925847)) ^ -2022939589));

                    b.ToTable(StringTable.Get(660737731 ^ 660797339), StringTable.Get(-2050820076 << 5 ^ -1201670810));
                }

            /// <summary>
            /// Maps an entity with two DateTime columns and a bool. Nothing here is marked
            /// ValueGeneratedOnAdd or identity, so this mapping asks neither EF nor the database to
            /// generate any value.
            /// </summary>
            internal void ConfigureEntity5(EntityTypeBuilder b)
                {
                    b.Property<DateTime>(StringTable.Get(-104852532 << 2 ^ -419301526)).HasColumnType(StringTable.Get(1269457862 >> 5 ^ 39641778));

                    b.Property<DateTime>(StringTable.Get(unchecked(-29292689 + -1907929680) ^ -1937147593)).HasColumnType(StringTable.Get(~-1314594177 ^ 1314566420));

                    b.Property<bool>(StringTable.Get(575513085 ^ 575413117)).HasColumnType(StringTable.Get(2025851006 << 4 ^ -1946080528));

                    b.HasKey(StringTable.Get(-1426130410 ^ -1426111924));

                    b.ToTable(StringTable.Get(1193455899 ^ 1193429349), StringTable.Get(-756403321 ^ -756366239));
                }

            /// <summary>
            /// Maps an entity with an identity integer key, two nullable and one required DateTime,
            /// a decimal, two integers and one index.
            /// </summary>
            internal void ConfigureEntity6(EntityTypeBuilder b)
                {
                    unchecked
                    {
                        b.Property<int>(StringTable.Get(1785104776 ^ 1785168532)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(49899595 + 1102028902 ^ 1151902807)).HasAnnotation(StringTable.Get(-726989619 - 573191747 ^ -1300142926), SqlServerValueGenerationStrategy.IdentityColumn);
                    }

                    // DateTime? makes this date optional, while the DateTime property below is
                    // non-nullable and so always NOT NULL.
                    b.Property<DateTime?>(StringTable.Get(1369794325 ^ 1369752991)).HasColumnType(StringTable.Get(577325227 ^ 577299519));

                    b.Property<DateTime>(StringTable.Get(833009074 ^ 833031978)).HasColumnType(StringTable.Get(-931240324 << 5 ^ 265118484));

                    b.Property<DateTime?>(StringTable.Get(833009074 ^ 833034076)).HasColumnType(StringTable.Get(1849251031 ^ 1849227331));

                    // The explicit column type decides how the decimal is stored in the database.
                    b.Property<decimal>(StringTable.Get(unchecked(-(-340635918)) ^ 340528076)).HasColumnType(StringTable.Get(575513085 ^ 575411309));

                    b.Property<int>(StringTable.Get(unchecked(-(-592037941)) ^ 592000447)).HasColumnType(StringTable.Get(312169178 ^ 312147516));

                    b.Property<int>(StringTable.Get(~-1286438827 ^ 1286399332)).HasColumnType(StringTable.Get(unchecked(-1402531938 - -428151298) ^ -974287546));

                    b.HasKey(StringTable.Get(-1250162021 ^ -1250098809));

                    // The index is built from the same key expression as the integer property
                    // declared above, so it indexes that column.
                    b.HasIndex(StringTable.Get(unchecked(-(-592037941)) ^ 592000447));

                    b.ToTable(StringTable.Get(unchecked(-(964961884)) ^ -965009394), StringTable.Get(2025851006 << 4 ^ -1946128378));
                }

            /// <summary>
            /// Maps an entity with an identity integer key, two DateTime columns, a decimal, an
            /// integer and one index.
            /// </summary>
            internal void ConfigureEntity7(EntityTypeBuilder b)
                {
                    b.Property<int>(StringTable.Get(-352623872 << 3 ^ 1473909532)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(unchecked(340824582 + 1503672295) ^ 1844536587)).HasAnnotation(StringTable.Get(1010942481 ^ 1010853929), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>(StringTable.Get(833009074 ^ 833032034)).HasColumnType(StringTable.Get(-587964523 ^ -587861247));

                    b.Property<DateTime>(StringTable.Get(~-1314594177 ^ 1314554032)).HasColumnType(StringTable.Get(949194550 ^ 949101474));

                    b.Property<decimal>(StringTable.Get(-411386754 ^ -411367748)).HasColumnType(StringTable.Get(1369794325 ^ 1369756293));

                    b.Property<int>(StringTable.Get(949194550 ^ 949187260)).HasColumnType(StringTable.Get(2025851006 << 4 ^ -1946080506));

                    b.HasKey(StringTable.Get(-756403321 ^ -756336485));

                    b.HasIndex(StringTable.Get(~-1262640222 ^ 1262658007));

                    b.ToTable(StringTable.Get(unchecked(-(-340635918)) ^ 340609244), StringTable.Get(~-1262640222 ^ 1262660539));
                }

            /// <summary>
            /// Maps the widest entity here, with an identity key, two integer columns that default
            /// to zero, several dates, a string and a decimal.
            /// </summary>
            internal void ConfigureEntity8(EntityTypeBuilder b)
                {
                    b.Property<int>(StringTable.Get(-104852532 << 2 ^ -419347412)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(1114731138 ^ 1114693220)).HasAnnotation(StringTable.Get(-1393643685 ^ 1514651867 ^ -156711496), SqlServerValueGenerationStrategy.IdentityColumn);

                    // HasDefaultValue(0) adds a database default. With ValueGeneratedOnAdd, EF
                    // leaves a CLR value of 0 out of the INSERT and lets the default fill it,
                    // which here also yields 0.
                    b.Property<int>(StringTable.Get(39882874 << 1 ^ 79731230)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(-931240324 << 5 ^ 265118566)).HasDefaultValue(0);

                    unchecked
                    {
                        b.Property<DateTime>(StringTable.Get(-(465761626) ^ -465784744)).HasColumnType(StringTable.Get(-(106236264) ^ -106210804));
                    }

                    b.Property<DateTime>(StringTable.Get(-104852532 << 2 ^ -419304006)).HasColumnType(StringTable.Get(660737731 ^ 660841047));

                    b.Property<DateTime>(StringTable.Get(-1130763393 ^ -1130838185)).HasColumnType(StringTable.Get(-1393643685 ^ 1514651867 ^ -156712172));

                    // This nullable date uses the same column-type expression as the date that has
                    // its own column name in ConfigureEntity2, so both share one SQL type.
                    b.Property<DateTime?>(StringTable.Get(unchecked(72020872 - 833354483) ^ -761314371)).HasColumnType(StringTable.Get(887546358 ^ 887573858));

                    b.Property<int>(StringTable.Get(-931240324 << 5 ^ 265040466)).HasColumnType(StringTable.Get(~-1286438827 ^ 1286394700));

                    // This integer follows the same default-zero pattern, so a new row that never
                    // sets it stores 0.
                    b.Property<int>(StringTable.Get(-1988234683 ^ -1988343537)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(-411386754 ^ -411365224)).HasDefaultValue(0);

                    // Unlike the other string properties in this code, this one has no IsRequired,
                    // so its column accepts null.
                    b.Property<string>(StringTable.Get(905667364 ^ 905594408)).HasColumnType(StringTable.Get(180842398 ^ 180798440));

                    b.Property<decimal>(StringTable.Get(929292630 ^ 929188144)).HasColumnType(StringTable.Get(-176403808 >> 1 ^ -88108864));

                    b.HasKey(StringTable.Get(907967387 ^ 908030087));

                    b.HasIndex(StringTable.Get(-263795672 ^ -263835142));

                    // As in the other methods, ToTable comes last and names both the table and its
                    // schema for this entity.
                    b.ToTable(StringTable.Get(-1440104191 ^ -1440139145), StringTable.Get(~-1286438827 ^ 1286441036));
                }
        }
    }
}
