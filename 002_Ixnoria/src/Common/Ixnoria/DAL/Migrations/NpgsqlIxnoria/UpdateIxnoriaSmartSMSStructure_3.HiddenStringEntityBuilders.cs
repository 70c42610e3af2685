/*
 * Five entity types are mapped onto Entity Framework Core entity type builders, one method per
 * entity type on the nested class mr. Each method declares typed properties on the builder b it
 * receives and gives each a relational column type. It then marks the first Guid property as
 * generated on add, sets a one-property primary key and maps the entity to a table name plus
 * schema through ToTable. Four of the five methods also add a one-property index. Every property,
 * key, index, table, schema and column-type string is the return value of a tE1kD1vbB call with a
 * constant integer argument, so no mapping text appears as a literal here. The methods share no
 * state and return nothing, and their only effect is on the builder passed in.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using NpgsqlTypes;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_3 : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class mr
        {
            /// <summary>
            /// Maps an entity with eight properties: two Guid, one DateTime, one nullable DateTime,
            /// one nullable int, two strings and one bool. It then sets the key, one index and the
            /// table. Both a property's name and its column type string come from tE1kD1vbB, so
            /// neither can be changed by editing text in this method, only through the integer
            /// arguments.
            /// </summary>
            internal void oue(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The call nests inside out. Property<Guid> takes the returned name,
                // ValueGeneratedOnAdd marks the value as produced on insert rather than supplied
                // by the caller, and HasColumnType then sets the store type on the builder
                // ValueGeneratedOnAdd returns, which is the same property.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1462977897)).ValueGeneratedOnAdd(), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785145618));
                // unchecked only affects how the constant integer expressions inside are
                // evaluated, letting them wrap on overflow instead of failing at compile time. The
                // EF Core calls themselves behave the same with or without it.
                unchecked
                {
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2022925847) ^ -2022861813)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300140994));
                }
                // DateTime? makes this column nullable, so a row may leave it empty, unlike the
                // non-nullable DateTime just above, which EF Core treats as required.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(b.Property<global::System.DateTime?>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946047454)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648642674));
                // HasColumnType<T> extends PropertyBuilder<T>, so its type argument must match the
                // one given to Property<T>. Here both are Int32?, giving an optional integer
                // column.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32?>(b.Property<global::System.Int32?>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015630000)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481821108));
                // No string property in this file has IsRequired called on it, so nothing here
                // forces these columns to be non-nullable.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048031792)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591949507));
                // bool is a value type, so this column is required and cannot hold a missing
                // value.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785174355)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624470948));
                // This second Guid has no ValueGeneratedOnAdd, so EF Core does not produce its
                // value. The row gets whatever the entity holds, which is Guid.Empty if it was
                // never assigned.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271234031)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610550074));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610579972)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965050542));
                // HasKey with one name makes a single-column primary key. The key is bound by
                // name, so it points at whichever property the returned string names.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973100875));
                // With one name and no IsUnique call, HasIndex creates a non-unique index, so
                // duplicate values in that column are allowed.
                b.HasIndex(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46745209));
                // This ToTable overload takes the table name first and the schema second.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786948255), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338695880));
            }

            /// <summary>
            /// Maps the widest entity of the five, with twenty properties. Twelve are strings, and
            /// the rest are two Guid, two DateTime, two nullable DateTime and two bool. The key,
            /// index and table steps follow the same order as in oue.
            /// </summary>
            internal void ouf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785045901)).ValueGeneratedOnAdd(), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106211838));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786898317)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110767154));
                // The sum -2132688470 + -46072334 falls below int.MinValue, so this argument only
                // compiles inside the unchecked block. The same sum appears wrapped in
                // unchecked(...) on the HasKey call further down.
                unchecked
                {
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116250598)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995498467));
                }
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114678818)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502093935));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263732790)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46780155));
                // 1941137930 - -1191359655 exceeds int.MaxValue, so the explicit unchecked(...)
                // keeps it a valid constant. The same subtraction sits in the unchecked block
                // around the ToTable call at the end.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162398349)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88111132));
                // The two nullable DateTime columns here may be empty, while the two DateTime
                // columns just above are required.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(b.Property<global::System.DateTime?>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046201772)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151904261));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(b.Property<global::System.DateTime?>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39618558)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624473158));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185969250)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36851937));
                // Both bool properties are required value columns, and no default is configured
                // here. A flag the entity never assigned is saved as false.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41973259)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59400534));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 836235)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465787920));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565245141)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124041532));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123231134)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932157204));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285340209)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041067834));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502106077)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731935116));
                // This second Guid is not generated. Its column type argument repeats the
                // expression used for the generated Guid at the start of oug.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124071420)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336452749));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114679264)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251376690));
                unchecked
                {
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340550798)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750214153));
                }
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541963772)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421164852));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786898021)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070922674));
                // The key name comes from the same overflowing sum that needed the unchecked block
                // near the top of this method. Here unchecked(...) wraps that sum directly.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116269184));
                // A shift in a C# constant expression never raises an overflow error, so this
                // shifted operand needs no unchecked marker.
                b.HasIndex(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201788746));
                unchecked
                {
                    // The schema argument repeats the overflowing subtraction from the second
                    // DateTime property, which is why this call sits in an unchecked block.
                    global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340564070), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1941137930 - -1191359655 ^ -1162398091));
                }
            }

            /// <summary>
            /// Maps an entity with thirteen properties: two Guid, two required DateTime and nine
            /// strings. It has no nullable value types and no bool, and the key, index and table
            /// are set in the same order as in the other methods.
            /// </summary>
            internal void oug(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // As in every method here, the generated Guid is the first property declared. Its
                // column type argument is the same expression used for the ungenerated Guid in
                // ouf.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567651238)).ValueGeneratedOnAdd(), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336452749));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285317873)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565216105));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314554032)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021498234));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785017793)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336451297));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443339348)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234555954));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106206222)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015626350));
                unchecked
                {
                    // The column type expression matches a string column in ouf, where it is
                    // written with an explicit unchecked(...). Negating that positive value cannot
                    // overflow, so neither form changes the result.
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1820088020 - -1252505114 ^ -567643724)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124041532));
                }
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070893234)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465785776));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803845618)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473953526));
                // As in oue and ouf, this second Guid is not generated, so its value comes only
                // from the entity when the row is saved.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440158779)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4580544));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648639622)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046198172));
                unchecked
                {
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116249874)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -754982620));
                }
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382039572)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60431494));
                // This is a single-column primary key bound by the returned name, as in the other
                // methods.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575449825));
                // This index is non-unique for the same reason as in oue: HasIndex is given one
                // name and no IsUnique call.
                b.HasIndex(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443297092));
                // The table name is passed before the schema, matching the ToTable overload used
                // throughout.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110738178), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624503350));
            }

            /// <summary>
            /// Maps an entity with fourteen properties. Eight are strings, and the rest are two
            /// Guid, one required DateTime, one nullable DateTime and two required bool. It adds
            /// the key, one index and the table mapping.
            /// </summary>
            internal void ouh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785168532)).ValueGeneratedOnAdd(), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803829996));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242915498)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694071732));
                // This nullable timestamp may be empty, while the DateTime declared just before it
                // is required.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(b.Property<global::System.DateTime?>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066180830)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517873));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905594960)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905627090));
                // These two bool columns are required, and an unassigned flag is saved as false.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907830321)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066196820));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516060056)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969084819));
                unchecked
                {
                    // The column type expression is identical to the one on a string in ouf. The
                    // subtraction 244180584 - 1994483559 stays within int range, so the enclosing
                    // unchecked has no effect on it.
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974261080)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750214153));
                }
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565245081)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151905351));
                // The second Guid here is not generated by EF Core; its value is whatever the
                // entity carries.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250090835)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215020036));
                // The column type argument repeats the one used on a string property in ouf. A
                // bitwise complement cannot overflow, so no unchecked marker is needed.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106224646)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041067834));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41979003)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610550614));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201744496)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908057965));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465773164)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624472068));
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010832711)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694072818));
                // The single-column primary key is resolved by the returned name, so it stays tied
                // to a declared property only while both arguments yield the same string.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729077397));
                // This non-unique one-column index is the last index defined in this file; oui
                // adds none.
                b.HasIndex(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565185515));
                // Maps the entity to a table and schema, table name first, as in the other
                // methods.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262712099), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022854355));
            }

            /// <summary>
            /// The smallest mapping has four properties: a generated Guid, a required DateTime, a
            /// required int and a byte[] column. It sets a key and a table but calls no HasIndex,
            /// so it creates no index apart from the one that comes with the primary key.
            /// </summary>
            internal void oui(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                unchecked
                {
                    // -801506769 - 1002174157 stays within int range, so the unchecked block
                    // around this call does not change the argument.
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472405861)).ValueGeneratedOnAdd(), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801506769 - 1002174157 ^ -1803574280));
                }
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502120315)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615557910));
                // Without ?, int gives a required integer column, unlike the Int32? column in oue.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4560266)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767348882));
                unchecked
                {
                    // byte[] is a reference type, so, as with the strings, nothing here forces the
                    // column to be required. The array maps to whatever column type the returned
                    // string names.
                    global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1820088020 - -1252505114 ^ -567642518)), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-29292689 + -1907929680 ^ -1937114025));
                }
                // HasKey with one name gives this entity a single-column primary key.
                b.HasKey(
                    global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473909532));
                // This ToTable call takes the table name before the schema, like every other
                // mapping here.
                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443297614), global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010887381));
            }
        }
    }
}
