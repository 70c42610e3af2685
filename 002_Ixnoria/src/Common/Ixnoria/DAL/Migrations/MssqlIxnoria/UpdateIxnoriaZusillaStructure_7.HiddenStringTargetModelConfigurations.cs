/*
 * Describes, for the target model of this migration, the shape of eight entity types as EF Core
 * metadata that SQL Server migrations work from. Each ConfigureEntity method takes the builder for
 * one entity type and uses it in the same order: properties with their CLR types, column names,
 * store types and generation settings first, then the primary key, an optional unique index, and
 * finally the table and schema mapping. Every property, column, type, key, table and schema name
 * is the string that SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB returns for an integer
 * argument. The methods share no fields or state, so they can be called in any order, each with
 * its own builder.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

public partial class UpdateIxnoriaZusillaStructure_7 : Migration
{
    private sealed partial class TargetModelConfigurations
    {
        /// <summary>
        /// Configures one entity with eight properties: a Guid that is generated on insert, three
        /// nullable DateTime values, four int values, a single-column primary key, and a unique
        /// index over two columns. Two of the int properties also get a default value of zero.
        /// </summary>
        internal void ConfigureEntityF(
            Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b
        )
        {
            // Property<Guid> is the innermost call and returns a builder that ValueGeneratedOnAdd
            // and then HasColumnType configure, so the nested calls run from the inside out. There
            // is no HasColumnName call here, so by EF Core convention the column takes the
            // property's own name. Because the property is marked as generated on add, a newly
            // inserted entity does not have to supply a value for it.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.Guid>(
                    b.Property<System.Guid>(
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842877809)
                        )
                        .ValueGeneratedOnAdd(),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-931240324 << 5 ^ 265118674)
                );
            // Same pattern for a nullable DateTime: HasColumnName sets the column name and
            // HasColumnType sets the store type. Because the CLR type is Nullable<DateTime>, the
            // column allows NULL, so a row inserted with this value unset holds NULL rather than
            // DateTime.MinValue.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.Nullable<System.DateTime>>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<System.Nullable<System.DateTime>>(
                            b.Property<System.Nullable<System.DateTime>>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(-587964523 ^ -587890641)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632694725)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(564580472 << 4 ^ 443329300)
                );
            // Second nullable DateTime column, configured just like the one above. Any change to
            // the column name or store type string here alters the table definition the migration
            // compares against.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.Nullable<System.DateTime>>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<System.Nullable<System.DateTime>>(
                            b.Property<System.Nullable<System.DateTime>>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(-876559173 ^ -876537015)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(833009074 ^ 833050044)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1849251031 ^ 1849227331)
                );
            // A non-nullable int, so the column is NOT NULL and an entity that never sets it
            // stores 0, the CLR default. It gets an explicit column name and store type, and,
            // unlike the two properties further down, no default value.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<int>(
                            b.Property<int>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(~-1286438827 ^ 1286381470)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(1369794325 ^ 1369728959)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1421141954 ^ 1421167396)
                );
            // Another required int, configured the same way as the one above: an explicit name and
            // store type, with no generation or default.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<int>(
                            b.Property<int>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(~2041159631 ^ -2041085830)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-352623872 << 3 ^ 1473937770)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(660737731 ^ 660840997)
                );
            // The third nullable DateTime property of this entity. Like the other two, it may be
            // left NULL.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.Nullable<System.DateTime>>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<System.Nullable<System.DateTime>>(
                            b.Property<System.Nullable<System.DateTime>>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(1785104776 ^ 1785162220)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(312169178 ^ 312128160)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-587964523 ^ -587861247)
                );
            // Property, then ValueGeneratedOnAdd, then HasColumnName, then HasColumnType, then
            // HasDefaultValue are applied outward, each to the builder the inner call returned.
            // The boxed zero becomes the column's default, so the database fills in 0 whenever an
            // insert leaves the column out. Because the value is marked as generated on add, a CLR
            // value of 0 counts as unset and the database default applies. A value such as 5 is
            // sent as given.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasDefaultValue<int>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnType<int>(
                            Microsoft
                                .EntityFrameworkCore
                                .RelationalPropertyBuilderExtensions
                                .HasColumnName<int>(
                                    b.Property<int>(
                                            SG9KiyIbtdgGDf12qr
                                                .z2jc63fLkugS1X8Q9N
                                                .tE1kD1vbB(
                                                    unchecked(-(1285384467)) ^ -1285328133
                                                )
                                        )
                                        .ValueGeneratedOnAdd(),
                                    SG9KiyIbtdgGDf12qr
                                        .z2jc63fLkugS1X8Q9N
                                        .tE1kD1vbB(~-1262640222 ^ 1262732963)
                                ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-156484809 ^ -156395567)
                        ),
                    (object)0
                );
            // Second int that has a database default of zero and is generated on add. It has the
            // same insert behaviour as the property above: 0 on the entity means the column
            // default applies, and any other number is written through.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasDefaultValue<int>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnType<int>(
                            Microsoft
                                .EntityFrameworkCore
                                .RelationalPropertyBuilderExtensions
                                .HasColumnName<int>(
                                    b.Property<int>(
                                            SG9KiyIbtdgGDf12qr
                                                .z2jc63fLkugS1X8Q9N
                                                .tE1kD1vbB(577325227 ^ 577294949)
                                        )
                                        .ValueGeneratedOnAdd(),
                                    SG9KiyIbtdgGDf12qr
                                        .z2jc63fLkugS1X8Q9N
                                        .tE1kD1vbB(1184348486 ^ 1184244632)
                                ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-1426130410 ^ -1426106640)
                        ),
                    (object)0
                );
            // Declares a primary key on a single property. The key is found by name, so the string
            // has to match a property name configured above. If a property is renamed without
            // changing this string, the key will point at a different or missing member.
            b.HasKey(
                new string[]
                {
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1731894650 ^ 1731958374)
                }
            );
            // Composite index over two properties, made unique by IsUnique(true). Two rows may
            // repeat a value in either column, but not the same pair: (1, A) and (1, B) can
            // coexist, while a second (1, A) is rejected. The unchecked wrapper only covers the
            // integer arithmetic in the arguments.
            b.HasIndex(
                    unchecked(
                        new string[]
                        {
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-29292689 + -1907929680 ^ -1937132203),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-(605356976) ^ -605348764)
                        }
                    )
                )
                .IsUnique(true);
            // Maps the entity to a table. In this ToTable overload the first string is the table
            // name and the second is the schema, so the two arguments must stay in that order.
            Microsoft
                .EntityFrameworkCore
                .RelationalEntityTypeBuilderExtensions
                .ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(~-2110678725 ^ 2110736598),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473918472)
                );
        }

        /// <summary>
        /// Configures a small entity with two properties: an int with a store type and no explicit
        /// column name, and a required string with both set. It then declares a single-property key
        /// and a table with a schema.
        /// </summary>
        internal void ConfigureEntityG(
            Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b
        )
        {
            // No HasColumnName and no ValueGeneratedOnAdd here, so the column takes the property
            // name and its values are not marked as generated. Callers must supply the int
            // themselves when inserting.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    b.Property<int>(
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(1490968303 >> 5 ^ 46660075)
                    ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761310093)
                );
            // IsRequired(true) is applied to the string property before the column name and store
            // type. This makes the column NOT NULL, so saving an entity whose string is null fails
            // instead of storing NULL. An empty string is still allowed, because only null is
            // excluded.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<string>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<string>(
                            b.Property<string>(
                                    SG9KiyIbtdgGDf12qr
                                        .z2jc63fLkugS1X8Q9N
                                        .tE1kD1vbB(1114731138 ^ 1114724184)
                                )
                                .IsRequired(true),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932192016)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1490968303 >> 5 ^ 46620289)
                );
            // The primary key of this entity is a single property, named by string like everything
            // else in this method.
            b.HasKey(
                new string[]
                {
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-1336477207 ^ -1336413451)
                }
            );
            // Table and schema mapping for this entity. The second string argument is the schema,
            // which need not be the same as the schema used by the other entities in this class.
            Microsoft
                .EntityFrameworkCore
                .RelationalEntityTypeBuilderExtensions
                .ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-1235909001 << 1 ^ 1823119270),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833067962)
                );
        }

        /// <summary>
        /// Has the same shape as ConfigureEntityG: one int with only a store type, one required
        /// string with a column name and store type, a single-property key, and a table in a
        /// schema. The two methods differ only in the strings they pass.
        /// </summary>
        internal void ConfigureEntityH(
            Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b
        )
        {
            // The int has no generation setting and no explicit column name, so the column takes
            // the property name and every insert must provide a value.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    b.Property<int>(
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(1114731138 ^ 1114667422)
                    ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1010942481 ^ 1010855671)
                );
            // A required string column. Omitting IsRequired would make it nullable, which would
            // change the column definition this target model describes.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<string>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<string>(
                            b.Property<string>(
                                    SG9KiyIbtdgGDf12qr
                                        .z2jc63fLkugS1X8Q9N
                                        .tE1kD1vbB(1146033171 ^ 1146040777)
                                )
                                .IsRequired(true),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(1269457862 >> 5 ^ 39615980)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761309981)
                );
            // A single-property primary key, resolved by the name string.
            b.HasKey(
                new string[]
                {
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-745362493 ^ -745299745)
                }
            );
            // The unchecked block only covers the integer arithmetic in the arguments below. It
            // has no effect on the ToTable call itself.
            unchecked
            {
                // Maps the entity to its table and schema, with the table name as the first string
                // argument and the schema as the second.
                Microsoft
                    .EntityFrameworkCore
                    .RelationalEntityTypeBuilderExtensions
                    .ToTable(
                        b,
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(-(1729014665) ^ -1729070559),
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(-1820088020 - -1252505114 ^ -567643826)
                    );
            }
        }

        /// <summary>
        /// Also has the two-property shape: an int with a store type, a required string with a
        /// column name and store type, a primary key, and a table mapping. As in the two methods
        /// above, the int property has neither a generation setting nor a default.
        /// </summary>
        internal void ConfigureEntityI(
            Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b
        )
        {
            // The int property takes its column name from the property name because there is no
            // HasColumnName call, and only its store type is set explicitly.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    b.Property<int>(
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(1801065580 ^ 1801133936)
                    ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-(472472697)) ^ -472445087)
                );
            // The unchecked expression wraps the whole HasColumnName call, but it only changes
            // overflow checking for the integer arithmetic in its arguments. The string is
            // required, so the column is NOT NULL. Column name and store type are set in the usual
            // inner-to-outer order.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<string>(
                    unchecked(
                        Microsoft
                            .EntityFrameworkCore
                            .RelationalPropertyBuilderExtensions
                            .HasColumnName<string>(
                                b.Property<string>(
                                        SG9KiyIbtdgGDf12qr
                                            .z2jc63fLkugS1X8Q9N
                                            .tE1kD1vbB(-(-1995523349) ^ 1995530447)
                                    )
                                    .IsRequired(true),
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(-29292689 + -1907929680 ^ -1937146899)
                            )
                    ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1047959876 ^ 1047999794)
                );
            // Declares the primary key as a single property, named by the string built from this
            // unchecked sum.
            b.HasKey(
                new string[]
                {
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(
                            unchecked(-1409353714 + 613342032) ^ -796075966
                        )
                }
            );
            // Maps this entity to its table, with the schema as the second string.
            Microsoft
                .EntityFrameworkCore
                .RelationalEntityTypeBuilderExtensions
                .ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-876559173 ^ -876483901),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-(15835939)) ^ -15764779)
                );
        }

        /// <summary>
        /// Configures the largest entity in this class. It has a Guid generated on add, one
        /// nullable and two required DateTime values, four required ints, two nullable ints, an
        /// optional string and a bool, followed by a single-property key and a table mapping. There
        /// is no index and no default value.
        /// </summary>
        internal void ConfigureEntityJ(
            Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b
        )
        {
            // The Guid is marked as generated on insert and has no explicit column name, so it
            // takes the property name. Only its store type is configured here.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.Guid>(
                    b.Property<System.Guid>(
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(1785104776 ^ 1785168532)
                        )
                        .ValueGeneratedOnAdd(),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1152740877 ^ 1152696927)
                );
            // A nullable DateTime, so the column accepts NULL when the entity leaves it unset.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.Nullable<System.DateTime>>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<System.Nullable<System.DateTime>>(
                            b.Property<System.Nullable<System.DateTime>>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(594251843 ^ 594178399)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-156484809 ^ -156378609)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-(-340635918)) ^ 340532634)
                );
            // Unlike the property above, this is a plain DateTime, so the column is NOT NULL. An
            // entity that never assigns it stores DateTime.MinValue, not NULL. The unchecked
            // wrapper only covers the arithmetic in the arguments.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.DateTime>(
                    unchecked(
                        Microsoft
                            .EntityFrameworkCore
                            .RelationalPropertyBuilderExtensions
                            .HasColumnName<System.DateTime>(
                                b.Property<System.DateTime>(
                                    SG9KiyIbtdgGDf12qr
                                        .z2jc63fLkugS1X8Q9N
                                        .tE1kD1vbB(-(106236264) ^ -106227736)
                                ),
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(-1820088020 - -1252505114 ^ -567623978)
                            )
                    ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(~-1262640222 ^ 1262743753)
                );
            // A required int with an explicit column name and store type. An unset value is stored
            // as 0.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<int>(
                            b.Property<int>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(371786285 >> 1 ^ 185950376)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(1046090090 ^ 1046212790)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300143508)
                );
            // A second non-nullable DateTime. It is configured the same way as the earlier one,
            // with its own column name and store type.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.DateTime>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<System.DateTime>(
                            b.Property<System.DateTime>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(54894405 >> 6 ^ 793503)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(unchecked(-(465761626)) ^ -465820018)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-876559173 ^ -876517329)
                );
            // Another required int. Its column name and store type are set explicitly in the usual
            // nested order.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<int>(
                            b.Property<int>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(577325227 ^ 577284759)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-2050820076 << 5 ^ -1201741606)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1421141954 ^ 1421167396)
                );
            // The unchecked block only affects the integer expressions passed below. It has no
            // effect on how the property is configured.
            unchecked
            {
                // A further required int column. Like the other ints in this method, it has no
                // default value and is not generated.
                Microsoft
                    .EntityFrameworkCore
                    .RelationalPropertyBuilderExtensions
                    .HasColumnType<int>(
                        Microsoft
                            .EntityFrameworkCore
                            .RelationalPropertyBuilderExtensions
                            .HasColumnName<int>(
                                b.Property<int>(
                                    SG9KiyIbtdgGDf12qr
                                        .z2jc63fLkugS1X8Q9N
                                        .tE1kD1vbB(395842760 - 769562817 ^ -373776771)
                                ),
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(1903755265 >> 5 ^ 59386522)
                            ),
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(-(106236264) ^ -106210690)
                    );
            }
            // Nullable<int> makes this column accept NULL, so an unset value is stored as NULL
            // rather than 0. This is how these two properties differ from the required ints above.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.Nullable<int>>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<System.Nullable<int>>(
                            b.Property<System.Nullable<int>>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(-1648748742 ^ -1648625906)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-11555808 ^ -11645802)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450048835)
                );
            // The string here has no IsRequired(true), unlike the required strings in the methods
            // above, so its column stays nullable and a null value is saved as NULL.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<string>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<string>(
                            b.Property<string>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(~1928578182 ^ -1928470737)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(1801065580 ^ 1801188504)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(143166295 >> 5 ^ 4581420)
                );
            // The second nullable int, configured with a column name and store type like the one
            // above.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.Nullable<int>>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<System.Nullable<int>>(
                            b.Property<System.Nullable<int>>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(-1025991305 << 3 ^ 382012402)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-2010158656 >> 3 ^ -251392218)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066195684)
                );
            // One more required int with an explicit name and store type.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<int>(
                            b.Property<int>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(-756403321 ^ -756297405)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(-745362493 ^ -745322207)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-(-891858092)) ^ 891879498)
                );
            // A bool property. The CLR type is not nullable, so the column is NOT NULL and an
            // unset flag is stored as false.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<bool>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<bool>(
                            b.Property<bool>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(1682418109 ^ 1682328253)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(~-1286438827 ^ 1286380734)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-(605356976)) ^ -605335232)
                );
            // Declares the primary key of this entity as a single property, named by string.
            b.HasKey(
                new string[]
                {
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-(1695640817)) ^ -1695573997)
                }
            );
            // Maps this entity to its table and schema, passed as the second and third arguments
            // of ToTable.
            Microsoft
                .EntityFrameworkCore
                .RelationalEntityTypeBuilderExtensions
                .ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-1988234683 ^ -1988255493),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714311103)
                );
        }

        /// <summary>
        /// Configures an entity whose int is generated on add and carries a SQL Server identity
        /// annotation. It also has a required DateTime, two required ints, a single-property key
        /// and a table mapping.
        /// </summary>
        internal void ConfigureEntityK(
            Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b
        )
        {
            // The int is marked as generated on add, given a store type, and then annotated. The
            // annotation value is SqlServerValueGenerationStrategy.IdentityColumn, which is SQL
            // Server's identity value-generation strategy. HasAnnotation is chained on the builder
            // that HasColumnType returns, so it applies to the same property. The annotation name
            // is the string passed as the first argument.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    b.Property<int>(
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(
                                    unchecked(-1820088020 - -1252505114) ^ -567651238
                                )
                        )
                        .ValueGeneratedOnAdd(),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(575513085 ^ 575409435)
                )
                .HasAnnotation(
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-1709170227 >> 1 ^ -854476066),
                    (object)
                        Microsoft
                            .EntityFrameworkCore
                            .Metadata
                            .SqlServerValueGenerationStrategy
                            .IdentityColumn
                );
            // A non-nullable DateTime column with an explicit column name and store type.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.DateTime>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<System.DateTime>(
                            b.Property<System.DateTime>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(
                                        -116377224 ^ 1317394974 ^ -1215013450
                                    )
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(~1928578182 ^ -1928494301)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-812175947 >> 4 ^ -50799025)
                );
            // A required int with its own column name and store type, and no generation setting.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<int>(
                            b.Property<int>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796102998)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(577325227 ^ 577304225)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(~-1286438827 ^ 1286394700)
                );
            // A second required int, set up the same way as the one above.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<int>(
                            b.Property<int>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(929292630 ^ 929193850)
                            ),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844540051)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(517378072 ^ 517422334)
                );
            // Declares the primary key as a single property named by this string. It has to
            // resolve to a property configured in this method.
            b.HasKey(
                new string[]
                {
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-(1285384467)) ^ -1285317135)
                }
            );
            // Maps the entity to its table and schema, with the schema as the final argument.
            Microsoft
                .EntityFrameworkCore
                .RelationalEntityTypeBuilderExtensions
                .ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123187576),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(2025851006 << 4 ^ -1946126272)
                );
        }

        /// <summary>
        /// Configures an entity with an int generated on add and annotated with the identity
        /// strategy, a Guid that is not generated, a single-property key, and a table mapping.
        /// </summary>
        internal void ConfigureEntityL(
            Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b
        )
        {
            // Follows the same pattern as the first property of ConfigureEntityK: generated on
            // add, given a store type, and annotated with
            // SqlServerValueGenerationStrategy.IdentityColumn under the name passed as the first
            // HasAnnotation argument.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<int>(
                    b.Property<int>(
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(
                                    -587964523 ^ -587901815
                                )
                        )
                        .ValueGeneratedOnAdd(),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-11555808 ^ -11665210)
                )
                .HasAnnotation(
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(594251843 ^ 594164347),
                    (object)
                        Microsoft
                            .EntityFrameworkCore
                            .Metadata
                            .SqlServerValueGenerationStrategy
                            .IdentityColumn
                );
            // This Guid has no ValueGeneratedOnAdd, unlike the Guids in ConfigureEntityF and
            // ConfigureEntityJ. Callers must therefore assign a value themselves, and an
            // unassigned Guid is stored as Guid.Empty. It has no explicit column name, so the
            // column takes the property name.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<System.Guid>(
                    b.Property<System.Guid>(
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(
                                unchecked(-(472472697)) ^ -472417783
                            )
                    ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1490968303 >> 5 ^ 46620325)
                );
            // Declares the primary key of this entity as a single property named by this string.
            b.HasKey(
                new string[]
                {
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(~1928578182 ^ -1928515483)
                }
            );
            // Maps this entity to its table and schema.
            Microsoft
                .EntityFrameworkCore
                .RelationalEntityTypeBuilderExtensions
                .ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450081701),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(516138862 ^ 516118734)
                );
        }

        /// <summary>
        /// Configures an entity with an int annotated with the identity strategy, a required
        /// string, a required byte array, a required DateTime, a single-property key, and a table
        /// mapping.
        /// </summary>
        internal void ConfigureEntityM(
            Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b
        )
        {
            // The unchecked expression wraps the HasColumnType call, so overflow checking is
            // relaxed only for the integer arithmetic inside it. HasAnnotation is then chained
            // outside that expression on the returned builder. The property is generated on add
            // and annotated with SqlServerValueGenerationStrategy.IdentityColumn.
            unchecked(
                Microsoft
                    .EntityFrameworkCore
                    .RelationalPropertyBuilderExtensions
                    .HasColumnType<int>(
                        b.Property<int>(
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(
                                        935140530 - 1567954119 ^ -632746761
                                    )
                            )
                            .ValueGeneratedOnAdd(),
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(-(465761626) ^ -465787328)
                    )
            )
                .HasAnnotation(
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156711496),
                    (object)
                        Microsoft
                            .EntityFrameworkCore
                            .Metadata
                            .SqlServerValueGenerationStrategy
                            .IdentityColumn
                );
            // A required string, so the column is NOT NULL. An empty string is allowed, but null
            // is not.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<string>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<string>(
                            b.Property<string>(
                                    SG9KiyIbtdgGDf12qr
                                        .z2jc63fLkugS1X8Q9N
                                        .tE1kD1vbB(-1281751556 ^ -1281728290)
                                )
                                .IsRequired(true),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(907888821 ^ 907830855)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(~-1286438827 ^ 1286394844)
                );
            // A byte array property made required with IsRequired(true), so its column rejects
            // NULL. A zero-length array still counts as a value and is accepted. The column name
            // and store type are set explicitly.
            Microsoft
                .EntityFrameworkCore
                .RelationalPropertyBuilderExtensions
                .HasColumnType<byte[]>(
                    Microsoft
                        .EntityFrameworkCore
                        .RelationalPropertyBuilderExtensions
                        .HasColumnName<byte[]>(
                            b.Property<byte[]>(
                                    SG9KiyIbtdgGDf12qr
                                        .z2jc63fLkugS1X8Q9N
                                        .tE1kD1vbB(
                                            -1341478738 << 2 ^ -1070916894
                                        )
                                )
                                .IsRequired(true),
                            SG9KiyIbtdgGDf12qr
                                .z2jc63fLkugS1X8Q9N
                                .tE1kD1vbB(1624431858 ^ 1624497380)
                        ),
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(1338755084 ^ 1338664188)
                );
            // The unchecked block only covers the integer expressions in the arguments below.
            unchecked
            {
                // A non-nullable DateTime column, so an entity that never assigns it stores
                // DateTime.MinValue.
                Microsoft
                    .EntityFrameworkCore
                    .RelationalPropertyBuilderExtensions
                    .HasColumnType<System.DateTime>(
                        Microsoft
                            .EntityFrameworkCore
                            .RelationalPropertyBuilderExtensions
                            .HasColumnName<System.DateTime>(
                                b.Property<System.DateTime>(
                                    SG9KiyIbtdgGDf12qr
                                        .z2jc63fLkugS1X8Q9N
                                        .tE1kD1vbB(-726989619 - 573191747 ^ -1300139834)
                                ),
                                SG9KiyIbtdgGDf12qr
                                    .z2jc63fLkugS1X8Q9N
                                    .tE1kD1vbB(905667364 ^ 905633100)
                            ),
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(-(605356976) ^ -605335356)
                    );
            }
            // Declares the primary key as a single property, named by this string.
            b.HasKey(
                new string[]
                {
                    SG9KiyIbtdgGDf12qr
                        .z2jc63fLkugS1X8Q9N
                        .tE1kD1vbB(~-2110678725 ^ 2110746072)
                }
            );
            // The unchecked block only covers the arithmetic in the arguments of the ToTable call
            // below.
            unchecked
            {
                // Maps this entity to its table and schema, with the schema as the last argument.
                Microsoft
                    .EntityFrameworkCore
                    .RelationalEntityTypeBuilderExtensions
                    .ToTable(
                        b,
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(-(-592037941) ^ 591972387),
                        SG9KiyIbtdgGDf12qr
                            .z2jc63fLkugS1X8Q9N
                            .tE1kD1vbB(-1012510332 - -777978292 ^ -234509160)
                    );
            }
        }
    }
}
