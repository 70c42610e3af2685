/*
 * Describes five entities for the migration class bound to MssqlIxnoriaContext, giving each one's
 * columns, primary key, indexes and table with schema through an EntityTypeBuilder. Every property
 * name, column name, store type, key, index and table name is fetched by EncodedStrings.Get, using
 * an integer key folded from constant arithmetic at compile time. Each static helper follows the
 * same order: properties first, then HasKey, HasIndex and ToTable. The helpers share no fields and
 * touch only the builder they are given.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230803115659_UpdateIxnoriaSmartSMSStructure_5")]
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
        /// <summary>
        /// Maps a table with a database-generated Guid key, two DateTime columns, a long, a second
        /// Guid, two ints, a nullable decimal and a nullable string, plus one unique index.
        /// </summary>
        private static void ConfigureFirstEntity(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd tells EF Core the database supplies this value on insert, so new
            // entities need not set it before saving.
            b.Property<Guid>(EncodedStrings.Get(-1891529897 ^ -1891598261))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Get(1114731138 ^ 1114693328));

            // HasColumnName maps this property to a column whose name differs from the property
            // name. Properties without it keep a column name equal to the property name by
            // convention.
            b.Property<DateTime>(EncodedStrings.Get(unchecked(-(-1995523349)) ^ 1995458807))
                .HasColumnName(EncodedStrings.Get(1146033171 ^ 1145976891))
                .HasColumnType(EncodedStrings.Get(-587964523 ^ -587861247));

            b.Property<DateTime>(EncodedStrings.Get(-11555808 ^ -11659748))
                .HasColumnType(EncodedStrings.Get(~1610525603 ^ -1610549048));

            b.Property<long>(EncodedStrings.Get(unchecked(-726989619 - 573191747) ^ -1300166716))
                .HasColumnType(EncodedStrings.Get(unchecked(-(-1995523349)) ^ 1995481009));

            // The key here is built with ~ and a later one with <<. Shifts and bitwise complement
            // never raise a constant-overflow error, so these forms need no unchecked.
            b.Property<Guid>(EncodedStrings.Get(~-767425573 ^ 767357968))
                .HasColumnType(EncodedStrings.Get(-352623872 << 3 ^ 1473950802));

            b.Property<int>(EncodedStrings.Get(unchecked(-1402531938 - -428151298) ^ -974323014))
                .HasColumnType(EncodedStrings.Get(-2050820076 << 5 ^ -1201754522));

            // decimal? gives a nullable column. The non-nullable value types above (Guid,
            // DateTime, long, int) become non-null columns by EF Core convention.
            b.Property<decimal?>(EncodedStrings.Get(1490968303 >> 5 ^ 46611357))
                .HasColumnType(EncodedStrings.Get(516138862 ^ 516033446));

            // A string without IsRequired maps to a nullable column.
            b.Property<string>(EncodedStrings.Get(unchecked(1661301909 + -1707991268) ^ -46745583))
                .HasColumnType(EncodedStrings.Get(-11555808 ^ -11665322));

            b.Property<int>(EncodedStrings.Get(1010942481 ^ 1010830231))
                .HasColumnType(EncodedStrings.Get(-411386754 ^ -411365224));

            // HasKey gets a single name, so the primary key is one column rather than a composite.
            b.HasKey(EncodedStrings.Get(1046090090 ^ 1046157942));

            // IsUnique makes the database reject two rows with the same value in this column. The
            // indexes in the other four helpers are plain, non-unique indexes.
            b.HasIndex(EncodedStrings.Get(unchecked(-(-891858092)) ^ 891921560))
                .IsUnique();

            // The second ToTable argument is the schema, so the table is placed under that schema
            // rather than the context's default.
            b.ToTable(EncodedStrings.Get(1490968303 >> 5 ^ 46659147), EncodedStrings.Get(1010942481 ^ 1010878101));
        }

        /// <summary>
        /// Maps a table with a generated Guid key, a renamed DateTime column, another DateTime, two
        /// ints, a Guid and five strings, two of them required, with one non-unique index.
        /// </summary>
        private static void ConfigureSecondEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(EncodedStrings.Get(unchecked(49899595 + 1102028902) ^ 1151861677))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Get(-1285495585 << 3 ^ -1694070102));

            b.Property<DateTime>(EncodedStrings.Get(-1341478738 << 2 ^ -1070878886))
                .HasColumnName(EncodedStrings.Get(-1250162021 ^ -1250089293))
                .HasColumnType(EncodedStrings.Get(-1925768695 ^ -1925794147));

            b.Property<DateTime>(EncodedStrings.Get(39882874 << 1 ^ 79726202))
                .HasColumnType(EncodedStrings.Get(unchecked(-(2022925847)) ^ -2022886019));

            b.Property<int>(EncodedStrings.Get(unchecked(-(106236264)) ^ -106217726))
                .HasColumnType(EncodedStrings.Get(1502184601 ^ 1502095487));

            b.Property<int>(EncodedStrings.Get(1803936374 ^ 1803824048))
                .HasColumnType(EncodedStrings.Get(unchecked(395842760 - 769562817) ^ -373763871));

            b.Property<Guid>(EncodedStrings.Get(unchecked(1661301909 + -1707991268) ^ -46753001))
                .HasColumnType(EncodedStrings.Get(-156484809 ^ -156395675));

            b.Property<string>(EncodedStrings.Get(unchecked(72020872 - 833354483) ^ -761314531))
                .HasColumnType(EncodedStrings.Get(unchecked(244180584 - 1994483559) ^ -1750215817));

            // IsRequired turns this string into a non-null column, as it does for the next one.
            // The three strings after those omit it and remain nullable.
            b.Property<string>(EncodedStrings.Get(unchecked(-1409353714 + 613342032) ^ -796075412))
                .IsRequired()
                .HasColumnType(EncodedStrings.Get(-1709170227 >> 1 ^ -854475632));

            b.Property<string>(EncodedStrings.Get(1010942481 ^ 1010879315))
                .IsRequired()
                .HasColumnType(EncodedStrings.Get(-1341478738 << 2 ^ -1070919986));

            // This column type argument is the same one used for a string column in the fifth
            // entity, so both columns get the same store type.
            b.Property<string>(EncodedStrings.Get(2025851006 << 4 ^ -1946054990))
                .HasColumnType(EncodedStrings.Get(1046090090 ^ 1046199580));

            b.Property<string>(EncodedStrings.Get(~-1286438827 ^ 1286390840))
                .HasColumnType(EncodedStrings.Get(~1511129969 ^ -1511239432));

            b.Property<string>(EncodedStrings.Get(1624431858 ^ 1624465968))
                .HasColumnType(EncodedStrings.Get(unchecked(1597182489 - 1140349312) ^ 456856815));

            // This HasKey argument matches the one in the fourth entity, so both tables key on a
            // property of the same name.
            b.HasKey(EncodedStrings.Get(-1426130410 ^ -1426067190));

            // A plain HasIndex allows duplicate values and serves lookups on this column only.
            b.HasIndex(EncodedStrings.Get(1269457862 >> 5 ^ 39607224));

            b.ToTable(EncodedStrings.Get(1849251031 ^ 1849184743), EncodedStrings.Get(242980168 ^ 242913740));
        }

        /// <summary>
        /// Maps a smaller table with a generated Guid key, a renamed DateTime, a Guid, a required
        /// string and a short, with one non-unique index.
        /// </summary>
        private static void ConfigureThirdEntity(EntityTypeBuilder b)
        {
            // unchecked is required because -2132688470 + -46072334 falls below int.MinValue. In a
            // constant expression that overflow would be a compile error, and unchecked lets it
            // wrap instead.
            b.Property<Guid>(EncodedStrings.Get(unchecked(-2132688470 + -46072334) ^ 2116269184))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Get(~1928578182 ^ -1928489173));

            b.Property<DateTime>(EncodedStrings.Get(54894405 >> 6 ^ 793503))
                .HasColumnName(EncodedStrings.Get(unchecked(-726989619 - 573191747) ^ -1300110686))
                .HasColumnType(EncodedStrings.Get(-594518956 ^ -569309477 ^ 42006043));

            b.Property<Guid>(EncodedStrings.Get(312169178 ^ 312104180))
                .HasColumnType(EncodedStrings.Get(1269457862 >> 5 ^ 39649100));

            b.Property<string>(EncodedStrings.Get(2021408718 ^ 2021520404))
                .IsRequired()
                .HasColumnType(EncodedStrings.Get(unchecked(-1693185310 - -1243174265) ^ -450048979));

            // short limits the CLR value to -32768..32767, and it is non-null by convention.
            b.Property<short>(EncodedStrings.Get(1903755265 >> 5 ^ 59405868))
                .HasColumnType(EncodedStrings.Get(unchecked(-2132688470 + -46072334) ^ 2116260692));

            b.HasKey(EncodedStrings.Get(-745362493 ^ -745299745));

            b.HasIndex(EncodedStrings.Get(912752713 ^ 912688743));

            b.ToTable(EncodedStrings.Get(-2143202345 ^ -2143266655), EncodedStrings.Get(~1610525603 ^ -1610592040));
        }

        /// <summary>
        /// Maps a table with a generated Guid key, a renamed DateTime and two further Guids, each
        /// Guid with its own index.
        /// </summary>
        private static void ConfigureFourthEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(EncodedStrings.Get(1338755084 ^ 1338688272))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Get(2031171889 >> 1 ^ 1015623882));

            // This property argument is the same one the fifth entity uses for its DateTime
            // property, so both share a property name. Each maps it through its own column-name
            // argument.
            b.Property<DateTime>(EncodedStrings.Get(912752713 ^ 912690603))
                .HasColumnName(EncodedStrings.Get(1624431858 ^ 1624502490))
                .HasColumnType(EncodedStrings.Get(929292630 ^ 929189314));

            b.Property<Guid>(EncodedStrings.Get(unchecked(-(2022925847)) ^ -2022859163))
                .HasColumnType(EncodedStrings.Get(unchecked(-(-1123189898)) ^ 1123231960));

            b.Property<Guid>(EncodedStrings.Get(1490968303 >> 5 ^ 46660177))
                .HasColumnType(EncodedStrings.Get(-745362493 ^ -745338991));

            b.HasKey(EncodedStrings.Get(-1426130410 ^ -1426067190));

            // These two separate HasIndex calls create two single-column indexes, not one
            // composite index. A composite index would need both names in one call.
            b.HasIndex(EncodedStrings.Get(unchecked(-1012510332 - -777978292) ^ -234597196));

            b.HasIndex(EncodedStrings.Get(unchecked(935140530 - 1567954119) ^ -632746163));

            // The table-name key XORs three constants. The compiler folds them into one int before
            // EncodedStrings.Get runs.
            b.ToTable(EncodedStrings.Get(-26411218 ^ -1924712244 ^ 1932182154), EncodedStrings.Get(1369794325 ^ 1369727889));
        }

        /// <summary>
        /// Maps the widest table: a generated Guid key, two bools, a renamed DateTime, five
        /// nullable DateTimes, ints, a nullable decimal, strings, a Guid and one non-unique index.
        /// </summary>
        private static void ConfigureFifthEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(EncodedStrings.Get(2021408718 ^ 2021471442))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Get(575513085 ^ 575409583));

            b.Property<bool>(EncodedStrings.Get(-411386754 ^ -411329748))
                .HasColumnType(EncodedStrings.Get(unchecked(-(-1123189898)) ^ 1123232154));

            b.Property<DateTime>(EncodedStrings.Get(912752713 ^ 912690603))
                .HasColumnName(EncodedStrings.Get(-1968992453 ^ -1969052909))
                .HasColumnType(EncodedStrings.Get(973167703 ^ 973140163));

            b.Property<bool>(EncodedStrings.Get(unchecked(-(465761626)) ^ -465779576))
                .HasColumnType(EncodedStrings.Get(unchecked(-1402531938 - -428151298) ^ -974287696));

            // Each DateTime? here maps to a nullable column, so rows may leave these timestamps
            // empty.
            b.Property<DateTime?>(EncodedStrings.Get(575513085 ^ 575439455))
                .HasColumnType(EncodedStrings.Get(54894405 >> 6 ^ 834281));

            b.Property<DateTime?>(EncodedStrings.Get(unchecked(-1039249410 - 803696235) ^ -1842888111))
                .HasColumnType(EncodedStrings.Get(542144361 ^ 542235645));

            b.Property<DateTime?>(EncodedStrings.Get(-1634287187 << 6 ^ -1515108184))
                .HasColumnType(EncodedStrings.Get(1849251031 ^ 1849227331));

            b.Property<DateTime?>(EncodedStrings.Get(unchecked(-(1695640817)) ^ -1695566067))
                .HasColumnType(EncodedStrings.Get(833009074 ^ 833034534));

            b.Property<DateTime?>(EncodedStrings.Get(unchecked(-(1695640817)) ^ -1695566045))
                .HasColumnType(EncodedStrings.Get(unchecked(-(-592037941)) ^ 591946913));

            b.Property<int>(EncodedStrings.Get(1490968303 >> 5 ^ 46650287))
                .HasColumnType(EncodedStrings.Get(1369794325 ^ 1369754611));

            // int? allows null, unlike the int just above, which is non-null by convention.
            b.Property<int?>(EncodedStrings.Get(unchecked(-1820088020 - -1252505114) ^ -567634304))
                .HasColumnType(EncodedStrings.Get(541892188 ^ 541930170));

            b.Property<decimal?>(EncodedStrings.Get(-352623872 << 3 ^ 1473959500))
                .HasColumnType(EncodedStrings.Get(-2050820076 << 5 ^ -1201754552));

            b.Property<string>(EncodedStrings.Get(-1182712544 >> 5 ^ -36885075))
                .HasColumnType(EncodedStrings.Get(1903755265 >> 5 ^ 59401334));

            // This string and the next pass the same column-type argument, but only the next is
            // IsRequired. The two columns therefore differ only in whether they accept null.
            b.Property<string>(EncodedStrings.Get(-26411218 ^ -1924712244 ^ 1932190598))
                .HasColumnType(EncodedStrings.Get(-587964523 ^ -587861021));

            b.Property<string>(EncodedStrings.Get(129212844 << 3 ^ 1033683722))
                .IsRequired()
                .HasColumnType(EncodedStrings.Get(-587964523 ^ -587861021));

            b.Property<Guid>(EncodedStrings.Get(929292630 ^ 929220886))
                .HasColumnType(EncodedStrings.Get(unchecked(-2132688470 + -46072334) ^ 2116228046));

            b.Property<string>(EncodedStrings.Get(unchecked(1661301909 + -1707991268) ^ -46768837))
                .HasColumnType(EncodedStrings.Get(1046090090 ^ 1046199580));

            b.Property<int>(EncodedStrings.Get(~-2110678725 ^ 2110761064))
                .HasColumnType(EncodedStrings.Get(-745362493 ^ -745339099));

            b.Property<string>(EncodedStrings.Get(1615517602 ^ 1615590062))
                .HasColumnType(EncodedStrings.Get(973167703 ^ 973140001));

            // The fifth entity's key uses its own name argument, unlike the second and fourth
            // entities, which share one.
            b.HasKey(EncodedStrings.Get(unchecked(-(964961884)) ^ -965029192));

            b.HasIndex(EncodedStrings.Get(unchecked(-(1695640817)) ^ -1695564977));

            // The schema key here is also a three-way XOR folded at compile time, like the fourth
            // entity's table name.
            b.ToTable(EncodedStrings.Get(-1235909001 << 1 ^ 1823091498), EncodedStrings.Get(532739503 ^ 489498406 ^ 49078203));
        }
    }
}
