/*
 * Describes how six entity types of the SQL Server context map to tables in the EF Core model
 * snapshot. Each Build method receives the EntityTypeBuilder for one entity and declares its
 * properties with CLR and column types, then its primary key and any indexes, and last its table
 * name and schema. Every property name, column name, column type, table and schema string comes
 * from a call to tE1kD1vbB with an int built from a constant expression, so no names appear as
 * literals. EF Core compares a snapshot against the current model when a new migration is added,
 * so any edit here changes what the next generated migration contains.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Declares no fields and is not partial, so each method depends only on the builder passed
        /// in, and the methods can run in any order on separate builders. Serializable does not
        /// change how the builders configure the model.
        /// </summary>
        [Serializable]
        private sealed class EntityBuilders
        {
            /// <summary>
            /// Smallest shape in this class: a generated Guid, two DateTime properties, a
            /// single-column key and the table mapping.
            /// </summary>
            internal void BuildFirstEntity(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd tells EF Core this value is produced when the row is
                // inserted, so callers need not supply it. HasColumnType fixes the store type
                // explicitly instead of letting the provider infer it from Guid.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336413451)).ValueGeneratedOnAdd().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336453701));
                // HasColumnName decouples the property name from the column name. A rename on
                // either side must keep this mapping in step, or the next migration will rename or
                // recreate the column.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745298399)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106177872)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731932654));
                // Shift binds tighter than XOR, so the argument is (54894405 >> 6) ^ 842899.
                // 54894405 >> 6 is 857725, the low six bits being dropped.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 842899)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 834281));
                // The key is named by the string returned here and has a single column. A
                // composite key would list more names in the same array.
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511196782) });
                // The two-argument ToTable overload takes the table name first and the schema
                // second.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263731508), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594187463));
            }

            /// <summary>
            /// Ten properties, including a defaulted bool, a long and a nullable decimal. Also a
            /// key, a unique index and the table.
            /// </summary>
            internal void BuildSecondEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60469616)).ValueGeneratedOnAdd().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988338153));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046158472)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421200362)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146009735));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575413185)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929189314));
                // Subtraction binds tighter than XOR. 395842760 - 769562817 is -373720057, which
                // fits in int, so the constant needs no unchecked. HasDefaultValue(false) gives
                // the column a database default, which fills it when EF Core sends no value on
                // insert.
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(395842760 - 769562817 ^ -373763011)).ValueGeneratedOnAdd().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1463018341)).HasDefaultValue(false);
                b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426115752)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648636514));
                // XOR is left-associative, so the three constants fold as (532739503 ^ 489498406)
                // ^ 49076925 at compile time.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49076925)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567610604));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156742502)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426106640));
                // decimal? maps to a nullable column. The non-nullable value types above map to
                // NOT NULL columns by convention.
                b.Property<decimal?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785132221)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973140127));
                // With #nullable disable and no IsRequired, this string column allows NULL.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426075210)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969085619));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660850501)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110769698));
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891922352) });
                // IsUnique makes the database reject a second row with the same value in the
                // indexed column.
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151860869) }).IsUnique();
                // >> on int is arithmetic, so -2010158656 >> 3 stays negative (-251269832) before
                // the XOR.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265145148), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251336260));
            }

            /// <summary>
            /// Twelve properties, two of them required strings. Also a key, one non-unique index
            /// and the table.
            /// </summary>
            internal void BuildThirdEntity(EntityTypeBuilder b)
            {
                // Generated on insert, like the first Guid in each of the other builders.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731958374)).ValueGeneratedOnAdd().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285342529));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786940991)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912698465)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515075628));
                // 1269457862 >> 5 drops the low five bits before the XOR. Like every argument
                // here, the whole expression is a compile-time constant.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39646608)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -754980026));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929179852)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382027614));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610572390)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786916667));
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145969845)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373764011));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281638796)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969085619));
                // IsRequired makes this string column NOT NULL. The strings without it stay
                // nullable.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1462978375)).IsRequired().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336453729));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251337606)).IsRequired().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932159892));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729077979)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946080362));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891885374)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310603));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421170944)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854475632));
                // HasKey and HasIndex name columns by the strings they receive, not by position.
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 793953) });
                // Without IsUnique, this index allows repeated values.
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912689391) });
                // The table name and schema come from two separate calls.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11622128), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541956824));
            }

            /// <summary>
            /// Five properties, among them a required string and a short, plus a key, one index and
            /// the table.
            /// </summary>
            internal void BuildFourthEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314526876)).ValueGeneratedOnAdd().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046199608));
                // Uses the same argument expression, 39882874 << 1 ^ 79703318, as the DateTime
                // property in BuildFifthEntity. 39882874 << 1 is 79765748, which still fits in
                // int.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79703318)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156428513)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143223997));
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50825995)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336453701));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876540063)).IsRequired().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184240944));
                // short is a non-nullable value type, so this column is NOT NULL by convention.
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242887524)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271234321));
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145970447) });
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891923074) });
                // -2050820076 << 5 pushes bits past bit 31. C# allows this in a constant without
                // unchecked, because shifts never raise overflow errors.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201796618), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193522591));
            }

            /// <summary>
            /// Four properties, three of them Guids, plus a key, two single-column indexes and the
            /// table.
            /// </summary>
            internal void BuildFifthEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49076629)).ValueGeneratedOnAdd().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517143));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79703318)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251346672)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440191083));
                // -435779068 - 319308338 is -755087406, which fits in int. The unchecked only
                // matters when a constant would overflow.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755023778)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541929998));
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756335839)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515075822));
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849188299) });
                // The two HasIndex calls create two separate indexes, one per column. A composite
                // index would list both names in a single array.
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594188239) });
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163667511) });
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542208513), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729081101));
            }

            /// <summary>
            /// Largest entity here: nineteen properties, mostly nullable timestamps and numbers,
            /// plus a key, one index and the table.
            /// </summary>
            internal void BuildSixthEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854516742)).ValueGeneratedOnAdd().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785144794));
                // bool without HasDefaultValue, unlike the bool in BuildSecondEntity, so the
                // column gets no database default from this configuration.
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037660222)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517422344));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648682280)).HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1695640817) ^ -1695563993)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(49899595 + 1102028902 ^ 1151902757));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755004932)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854475274));
                // DateTime? gives a nullable column. These five timestamps may be NULL, unlike the
                // non-nullable DateTime above.
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823092556)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694070164));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037661358)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756310253));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312111410)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285342599));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(15835939) ^ -15763233)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152696985));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565183985)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312147534));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542201393)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156395567));
                // int? is nullable, while the int on the previous property is NOT NULL.
                b.Property<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969076483)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965053118));
                b.Property<decimal?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750224563)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11665176));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615590374)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281644150));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929219890)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262743595));
                // The only string in this entity marked IsRequired. The other four strings are
                // nullable.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79752862)).IsRequired().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373763983));
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(465761626) ^ -465820954)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542235451));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146018457)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929189152));
                // -986169080 + 2052404474 is 1066235394, which fits in int before the XOR.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066186926)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263757618));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50833449)).HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694070130));
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048023640) });
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767349860) });
                // Maps the entity to the returned table name within the returned schema, as the
                // other five builders do.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541964696), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152672575));
            }
        }
    }
}
