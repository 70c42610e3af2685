/*
 * Describes five table shapes for Entity Framework Core's model of the
 * UpdateIxnoriaSmartSMSStructure_2 migration, one per method of the nested class ou, and each
 * method fills in the non-generic EntityTypeBuilder it is given. Each method declares properties
 * by name with a CLR type, sets a database column type on each, then marks a key and indexes, and
 * last maps the entity to a table and schema. Every property name, column name, column type, table
 * and schema text is the string returned by tE1kD1vbB for an integer constant expression. The
 * methods share no fields and change only the builder passed to them.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        private sealed partial class ou
        {
            /// <summary>
            /// Configures an entity with a generated Guid, two DateTime properties (one under its
            /// own column name), a long, a second Guid, two ints, an optional decimal and an
            /// optional string, then a unique index and a table mapping. Each statement is an
            /// extension call written in static form, equivalent to chaining
            /// b.Property&lt;T&gt;(name).HasColumnType(type).
            /// </summary>
            internal void zgb(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd makes EF Core supply this value when a new entity is added
                // instead of expecting the caller to set it, and for a Guid its default generator
                // creates one on the client. The same constant expression goes to HasKey below, so
                // both calls receive the same name.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502121861)
                        )
                        .ValueGeneratedOnAdd(),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143223931)
                );
                // HasColumnName is applied first and HasColumnType to its result, so the model
                // keeps the property name while the column takes the second string. The name
                // argument groups as (-1085171553 >> 2) ^ -271225915, because shift binds tighter
                // than XOR in C#.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271225915)
                        ),
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152664101)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79727712)
                );
                // The subtraction in the name runs before the XOR. All these arguments are
                // constant expressions, so an addition or subtraction that overflowed int would be
                // a compile error rather than a wrapped value.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(
                    b.Property<global::System.DateTime>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234559228)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844536697)
                );
                // A 64-bit property; like every non-nullable value type in these methods it maps
                // to a NOT NULL column without any IsRequired call.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<long>(
                    b.Property<long>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-964961884 ^ -965078806)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281630376)
                );
                // No ValueGeneratedOnAdd here, so EF Core generates nothing for this Guid and
                // stores whatever value the entity holds.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265144244)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180798412)
                );
                // -(-1123189898) negates a negative literal to a positive value before the XOR;
                // the same left operand returns in zgc for the key's column type.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123264400)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1463018131)
                );
                // The nullable type lets this column hold NULL. Name and column type both start
                // from 129212844 << 3 and differ only in the XOR operand, so each can be changed
                // without touching the other.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(
                    b.Property<decimal?>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033683978)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033675176)
                );
                // With #nullable disable there are no reference nullability annotations and no
                // IsRequired is chained, so this string column accepts NULL. The two negative
                // numbers are added before the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714309655)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36854369)
                );
                // A second int property, told apart from the first only by its name string.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-106236264 ^ -106217698)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-472472697 ^ -472445087)
                );
                // The primary key is the property configured first, the one EF Core generates on
                // add; identical constant expressions guarantee the same string reaches both
                // calls.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502121861)
                );
                // IsUnique makes the database reject two rows sharing this indexed value; no other
                // index in these methods is unique. ~-2110678725 takes the bitwise complement
                // before the XOR.
                b.HasIndex(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110746352)
                    )
                    .IsUnique();
                // With two strings ToTable sets the table name and then its schema; the schema's
                // left operand, (-1402531938 - -428151298), is reused in zgf for a bool column
                // type.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440168515),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974314204)
                );
            }

            /// <summary>
            /// Configures an entity with a generated Guid, two DateTime properties (one renamed),
            /// two ints, a second Guid and six strings of which two are required, then its key, one
            /// non-unique index and its table.
            /// </summary>
            internal void zgc(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The generated Guid; the name given to HasKey below is written as a different
                // expression, so which property forms the key rests on what both calls return, not
                // on this ValueGeneratedOnAdd.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517446404)
                        )
                        .ValueGeneratedOnAdd(),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123231960)
                );
                // >> on a negative int is arithmetic in C#, so sign bits fill in and -1182712544
                // >> 5 stays negative before the XOR. The column is renamed as in zgb.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36895733)
                        ),
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502128305)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969085521)
                );
                // A DateTime kept under its property name, required because DateTime is a value
                // type.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(
                    b.Property<global::System.DateTime>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010853023)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310441)
                );
                // -1285495585 << 3 in the column type pushes bits past the top of the int; C#
                // shifts never check for overflow, so the result is simply the low 32 bits.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844510839)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694070242)
                );
                // Another int with its own name and column type strings.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114684228)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660840997)
                );
                // A plain Guid with no generation; its name and column type reuse the left
                // operands -11555808 and -472472697 seen elsewhere with other XOR operands.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11623290)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-472472697 ^ -472444971)
                );
                // An optional string; -352623872 << 3 shares its left operand with the column type
                // of the generated Guid in zgf.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473946504)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854475632)
                );
                // IsRequired makes this string column NOT NULL, so the database refuses a row
                // where it is null. It is chained onto Property, and HasColumnType then wraps the
                // result.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11623150)
                    ).IsRequired(),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336453729)
                );
                // A second required string; << 2 on the negative literal runs before the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070879750)
                    ).IsRequired(),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925794177)
                );
                // Optional string; 1269457862 >> 5 is a positive value divided by 32 and rounded
                // down before the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39606860)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786916779)
                );
                // Optional string whose name and column type reuse left operands from the Guid and
                // DateTime calls above with different XOR operands.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11659342)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310603)
                );
                // The last optional string of this entity; its column type shares a left operand
                // with a DateTime in zgb.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037691310)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234553522)
                );
                // The key's name comes from (-1634287187 << 6) ^ -1515102116; the same shift
                // appears with other operands for an index in zge and a column type in zgf.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515102116)
                );
                // No IsUnique is chained, so this index allows duplicate values and only speeds
                // lookups on the property.
                b.HasIndex(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796075016)
                );
                // Maps the entity to its table and schema, both strings from tE1kD1vbB.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382070408),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750238331)
                );
            }

            /// <summary>
            /// Configures a smaller entity: a generated Guid, a renamed DateTime, a second Guid,
            /// one required string and a short, then its key, one index and its table.
            /// </summary>
            internal void zgd(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Generated Guid, as in the other methods; EF Core creates the value when the
                // entity is added.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891598261)
                        )
                        .ValueGeneratedOnAdd(),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11665294)
                );
                // ~x equals -x - 1 for an int, so ~-1286438827 is a positive value that is then
                // XORed.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286369864)
                        ),
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949134110)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265118484)
                );
                // A Guid without value generation.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682354067)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925794213)
                );
                // A required string; 2025851006 << 4 shifts bits into the sign position, which C#
                // allows without error, leaving a negative operand for the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995476687)
                        )
                        .IsRequired(),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946080362)
                );
                // The only short (16-bit) property in these methods, required as a value type.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(
                    b.Property<short>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250052937)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786949397)
                );
                // Marks the key of this entity by name.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-605356976 ^ -605292724)
                );
                // A single-property, non-unique index.
                b.HasIndex(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844563907)
                );
                // Table and schema mapping for this entity.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021471416),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516072426)
                );
            }

            /// <summary>
            /// Configures an entity holding a generated Guid, a renamed DateTime and two further
            /// Guids, with a key, two separate indexes and a table.
            /// </summary>
            internal void zge(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // 54894405 >> 6 divides a positive value by 64, rounding down, before the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440167395)
                        )
                        .ValueGeneratedOnAdd(),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 834095)
                );
                // Renamed DateTime: the model name from the first string, the column name from the
                // second, then the column type.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145969137)
                        ),
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542202689)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925794147)
                );
                // First of two extra Guids, neither of them generated.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587900903)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46620325)
                );
                // Its name reuses the complemented ~-2110678725 operand from the unique index in
                // zgb.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110746210)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565218703)
                );
                // Key; -176403808 >> 1 reappears in zgf for the optional decimal's column type.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88134068)
                );
                // Two HasIndex calls make two separate one-property indexes; passing both names to
                // one HasIndex would instead build a single composite index.
                b.HasIndex(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515098932)
                );
                // Second index, on its own property; 1597182489 - 1140349312 is computed before
                // the XOR.
                b.HasIndex(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456896575)
                );
                // Table and schema mapping for this entity.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565191861),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152674441)
                );
            }

            /// <summary>
            /// The largest configuration: a generated Guid, two bools, a renamed DateTime, five
            /// optional DateTimes, two ints, an optional int, an optional decimal, five strings
            /// (one required) and another Guid, then key, one index and table.
            /// </summary>
            internal void zgf(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Generated Guid whose column type shares the -352623872 << 3 operand with a
                // string in zgc.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250098809)
                        )
                        .ValueGeneratedOnAdd(),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473950802)
                );
                // A bool is a value type, so the column is required and a new entity stores false
                // unless set.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2022925847 ^ -2022850885)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(395842760 - 769562817 ^ -373763817)
                );
                // 371786285 >> 1 halves a positive value before the XOR; the DateTime is mapped
                // under its own column name.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021470764)
                        ),
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185969982)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756310253)
                );
                // Second required bool.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281635374)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974287696)
                );
                // DateTime? lets null in the entity become NULL in the column, unlike the required
                // DateTime above.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(
                    b.Property<global::System.DateTime?>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755014544)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517329)
                );
                // Optional DateTime; the two negative numbers in the column type are added before
                // the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(
                    b.Property<global::System.DateTime?>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929219220)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-29292689 + -1907929680 ^ -1937114741)
                );
                // ^ groups left to right, (532739503 ^ 489498406) ^ 49082721, and since XOR is
                // associative the grouping does not change the result.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(
                    b.Property<global::System.DateTime?>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49082721)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114693142)
                );
                // Optional DateTime; the subtraction runs first, then the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(
                    b.Property<global::System.DateTime?>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^ -450083751)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271201613)
                );
                // The fifth optional DateTime of this entity.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(
                    b.Property<global::System.DateTime?>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1729014665 ^ -1729073061)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502095373)
                );
                // A required int.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660811675)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047999906)
                );
                // int? makes this column nullable, unlike the other ints.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382018174)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-964961884 ^ -965053118)
                );
                // Optional decimal; its column type reuses the left operand from this method's key
                // in zge.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal?>(
                    b.Property<decimal?>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2022925847 ^ -2022877275)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88110696)
                );
                // Optional string, nullable since no IsRequired follows.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756344893)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587861021)
                );
                // Optional string; its column type reuses the (-1634287187 << 6) left operand.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587891727)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515075786)
                );
                // The only required string in this entity; the column type XORs three constants
                // left to right.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                            global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193508721)
                        )
                        .IsRequired(),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785005287)
                );
                // A Guid without generation.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440159423)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340532572)
                );
                // This string and the one after the next int pass the identical column type
                // expression, so both get the same column type, and editing one leaves the other
                // as it is.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110761038)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995499875)
                );
                // 143166295 >> 5 divides a positive value by 32 before the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193508791)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4581564)
                );
                // Shares its column type expression with the earlier string, as noted there.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>(
                        global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949135930)
                    ),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995499875)
                );
                // Marks the key of this entity by name.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796075966)
                );
                // A non-unique index; -(-592037941) is positive before the XOR.
                b.HasIndex(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591978613)
                );
                // Maps this entity to its table and schema.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336418771),
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156420603)
                );
            }
        }
    }
}
