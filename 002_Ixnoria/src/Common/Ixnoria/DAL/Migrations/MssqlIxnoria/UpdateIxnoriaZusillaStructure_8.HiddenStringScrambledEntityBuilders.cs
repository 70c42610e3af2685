/*
 * Describes five entity types to EF Core's model-building API for the
 * UpdateIxnoriaZusillaStructure_8 migration, one entity per method of the nested class pb. Each
 * method takes an EntityTypeBuilder and follows the same sequence: declare properties with their
 * CLR types, column names and store types, then set a single-column primary key, then add any
 * indexes, and finally map the entity to a table and schema. Every property, column, type, index,
 * table and schema name is the string returned by SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB
 * for a constant integer expression. The methods share no state and touch only the builder passed
 * to them, so they can run in any order.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        private sealed partial class pb
        {
            /// <summary>
            /// Maps three required properties (two DateTime, one bool), each with an explicit
            /// column name and store type, then sets a single-column primary key and maps the
            /// entity to a table in a named schema.
            /// </summary>
            internal void abjg(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Read the nested calls from the inside out. Property<DateTime> gets or adds the
                // property with that CLR type. HasColumnName sets the column it maps to, and the
                // outer HasColumnType sets the database store type. Both extensions return the
                // builder they receive, which is what lets them nest. Because DateTime is a
                // non-nullable value type, the property and its column are required.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>
                    (
                        b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338669472)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42001109)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300143586)
                );
                // Same pattern for a second DateTime property. In the argument expressions <<
                // binds tighter than ^, so the shift is applied before the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>
                    (
                        b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515090666)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511206746)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925794147)
                );
                // A required bool column. Unlike the bools in abji and abjk, it gets no database
                // default, so every insert has to supply its value.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<bool>
                    (
                        b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801187870)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39643550)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300143206)
                );
                // HasKey takes a one-element array, which gives a single-column primary key. It
                // names the property rather than taking its builder, so renaming a property means
                // changing this name to match.
                b.HasKey(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314565164),
                    }
                );
                // This ToTable overload takes the table name first and the schema second, so the
                // table is created in that schema instead of the default one.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143179863),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648653696)
                );
            }

            /// <summary>
            /// Maps an entity with a value-generated Guid, a decimal, an optional string, three
            /// required DateTime values, one nullable DateTime, two ints and a second Guid. It then
            /// sets a single-column key and one index that is given an explicit database name.
            /// </summary>
            internal void abjh(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd marks this Guid as generated when a row is inserted. There
                // is no HasColumnName call, so by EF convention the column takes the property's
                // own name, and only the store type is set.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193523719)
                    ).ValueGeneratedOnAdd(),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88110846)
                );
                // The decimal's precision and scale travel only in the store-type string passed to
                // HasColumnType. No separate precision call is made, so changing that string is
                // what changes the column's size.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                        b.Property<decimal>(
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925776251)
                        ),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928494661)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905629676)
                );
                // No IsRequired call is made, so this string property is optional and its column
                // allows NULL. Compare the strings in abji and abjk, which call IsRequired(true).
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>
                    (
                        b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037677044)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163658653)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767316050)
                );
                // The inner subtraction 1941137930 - -1191359655 is 3132497585, which exceeds
                // int.MaxValue (2147483647). The unchecked wrapper makes it wrap to 3132497585 -
                // 4294967296 = -1162469711 before the XOR, instead of raising a compile-time
                // overflow error.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655 ^ -1162348313))),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995467069)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928488979)
                );
                // A required int column. Being a non-nullable value type, it is not nullable in
                // the database.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
                        b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756296393)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116224214)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575409435)
                );
                // A second Guid that is not value-generated, so its value comes from the entity
                // when a row is saved, not from the database.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.Guid>(
                        b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891881918)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-986169080 + 2052404474 ^ 1066240976)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 834095)
                );
                // DateTime? makes this property optional, so its column allows NULL. It is the
                // only nullable date column in this entity.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime?>(
                        b.Property<global::System.DateTime?>(
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928471119)
                        ),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729040545)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887573858)
                );
                // Another required DateTime. 143166295 >> 5 shifts a positive value, so no sign
                // bits come into play before the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4563642)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79725182)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124040026)
                );
                // The name argument chains two XORs, evaluated left to right. The same first two
                // operands reappear in the next property with a different last operand, which
                // yields a different integer.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
                        b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785024405)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925799709)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338664170)
                );
                // The unchecked subtraction -1693185310 - -1243174265 equals -450011045, which
                // fits in int. The same base expression is reused in later calls with different
                // XOR operands.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785024437)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450045275)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382027564)
                );
                // This primary key is a single column named by string, so it must match a property
                // declared in this method.
                b.HasKey(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180774018),
                    }
                );
                // HasIndex on one property creates a non-unique index, since IsUnique is never
                // called. HasName then overrides EF's conventional index name with an explicit
                // database name, so migrations refer to the index by that name.
                global::Microsoft.EntityFrameworkCore.RelationalIndexBuilderExtensions.HasName(
                    b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250054263)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450036047)
                );
                // Maps the entity to its table; the second argument is the schema.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041145018),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285354665)
                );
            }

            /// <summary>
            /// Maps an entity with a value-generated Guid, an optional Guid, a bool with a database
            /// default of false, a required Guid, a DateTime, an int and a required string. It then
            /// sets a single-column key and three separate single-column indexes named by
            /// convention.
            /// </summary>
            internal void abji(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The Guid is generated on insert. Its column name is left to convention, so it
                // matches the property name.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152673041)).ValueGeneratedOnAdd(),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041066398)
                );
                // Guid? makes this column nullable. Only the store type is set, so the column name
                // follows the property name.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid?>(
                    b.Property<global::System.Guid?>(
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234555444)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242891034)
                );
                // HasDefaultValue(false) gives the column a database default, and
                // ValueGeneratedOnAdd lets the database supply it. When the entity holds the CLR
                // default (false), EF leaves the value to the database, which also yields false.
                // The property-name expression is identical to the one in abjk's defaulted bool.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<bool>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>
                    (
                        global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                            b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419322608)).ValueGeneratedOnAdd(),
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610560578)
                        ),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184240726)
                    ),
                    false
                );
                // A required Guid with no value generation, so the application sets it on insert.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.Guid>(
                        b.Property<global::System.Guid>(
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058441610)
                        ),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 381949588)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443329490)
                );
                // A required DateTime; the additions inside the name argument stay within int
                // range.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844522633)
                        ),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106214236)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785144604)
                );
                // A required int column with an explicit store type.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
                        b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15743469)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338659522)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286394700)
                );
                // IsRequired(true) makes this string column NOT NULL, so saving the entity with a
                // null value for it fails. Without this call the string would be optional, as in
                // abjh.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
                        b.Property<string>(
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932140698)
                        ).IsRequired(
                            true
                        ),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60448248)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842917915)
                );
                // The unchecked sum 340824582 + 1503672295 = 1844496877 fits in int. The same sum
                // appears, with a different XOR operand, in the DateTime property above.
                b.HasKey(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844560625),
                    }
                );
                // Each of the three HasIndex calls builds its own non-unique single-column index,
                // so a lookup on any one of these columns can use an index by itself. Putting
                // several names in one array would instead build one composite index.
                b.HasIndex(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796100694),
                    }
                );
                // Second separate index. With no HasName call, EF derives the index name by
                // convention.
                b.HasIndex(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450065797),
                    }
                );
                // Third separate index, also conventionally named.
                b.HasIndex(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048018434),
                    }
                );
                // Table and schema mapping for this entity, with the table name first and the
                // schema second.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465791112),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11652710)
                );
            }

            /// <summary>
            /// Maps an entity with a value-generated Guid, a decimal, two nullable DateTime values,
            /// a required Guid, a required DateTime and an int. It then sets a single-column key
            /// and one explicitly named index.
            /// </summary>
            internal void abjj(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The Guid is generated on insert. No column name is set, so the column follows
                // the property name.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473909532)
                    ).ValueGeneratedOnAdd(),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502095563)
                );
                // The decimal's precision and scale come only from the store-type string.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<decimal>(
                        b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338650240)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070917510)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511239610)
                );
                // Everything inside this block is evaluated in an unchecked context. Any constant
                // integer arithmetic that left int range here would wrap instead of stopping
                // compilation.
                unchecked
                {
                    // The first of two optional DateTime? properties; its column allows NULL.
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>
                    (
                        global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime?>(
                            b.Property<global::System.DateTime?>(
                                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015642942)
                            ),
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714340697)
                        ),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801506769 - 1002174157 ^ -1803571210)
                    );
                }
                // The second optional DateTime?, mapped the same way with its own column name and
                // store type.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime?>(
                        b.Property<global::System.DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156377641)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988341553)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750215787)
                );
                // A required Guid that is not value-generated, so inserts take its value from the
                // entity.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.Guid>(
                        b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456858733)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517369234)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033675058)
                );
                // ~ is bitwise complement, equal to -x - 1, so ~-2110678725 evaluates to
                // 2110678724 before the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(
                        b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110750998)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565222213)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949101474)
                );
                // >> on a negative int is an arithmetic shift that keeps the sign. For example,
                // -1182712544 >> 5 gives -36959767, which then goes into the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
                        b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891626599)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36859097)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312147516)
                );
                // Single-column primary key, named by string.
                b.HasKey(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511196782),
                    }
                );
                // A non-unique index on one property, given an explicit database name through
                // HasName in place of EF's conventional name.
                global::Microsoft.EntityFrameworkCore.RelationalIndexBuilderExtensions.HasName(
                    b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969083441)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201759004)
                );
                // Maps the entity to its table. 1490968303 >> 5 in the schema argument shifts a
                // positive value before the XOR.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263834238),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46624589)
                );
            }

            /// <summary>
            /// Maps an entity with a value-generated Guid, an optional Guid, a plain required bool,
            /// a second bool with a database default of false, and a required string. It then sets
            /// a single-column key and two separate single-column indexes.
            /// </summary>
            internal void abjk(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The Guid is generated on insert, and its column name follows the property name.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(
                    b.Property<global::System.Guid>(
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312105414)
                    ).ValueGeneratedOnAdd(),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515075822)
                );
                // Guid? makes this column nullable; only its store type is set.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid?>(
                    b.Property<global::System.Guid?>(
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876518999)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937114803)
                );
                // A required bool with no default value, so each insert supplies it. Negating a
                // positive constant cannot overflow here, so the unchecked wrapper leaves the
                // value as computed.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                        b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697) ^ -472431193))),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472431169)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251379672)
                );
                // The same property-name expression as abji's defaulted bool, configured the same
                // way. The column gets a database default of false, and a false value on the
                // entity is left for the database to fill in.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<bool>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>
                    (
                        global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<bool>(
                            b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419322608)).ValueGeneratedOnAdd(),
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648642996)
                        ),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930316)
                    ),
                    false
                );
                // IsRequired(true) makes this string column NOT NULL, so a null value is rejected
                // when the row is saved.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>
                (
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
                        b.Property<string>(
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965067720)
                        ).IsRequired(
                            true
                        ),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251375850)
                    ),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46620289)
                );
                // Single-column primary key, named by string.
                b.HasKey(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594189151),
                    }
                );
                // A non-unique single-column index with a conventional name. -176403808 >> 1 is an
                // arithmetic shift that keeps the value negative before the XOR.
                b.HasIndex(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88113086),
                    }
                );
                // A second, separate single-column index. With no HasName call, EF picks its name.
                b.HasIndex(
                    new[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905611524),
                    }
                );
                // Table and schema mapping closes this entity, as in every method here. The table
                // name comes first and the schema second.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(
                    b,
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411417306),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565230695)
                );
            }
        }
    }
}
