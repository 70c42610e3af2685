/*
 * Configures four entity types for an Entity Framework Core migration bound to
 * MssqlIxnoriaContext. Each type has its own static method, which takes an EntityTypeBuilder and
 * declares typed properties with explicit column types, then a primary key, one index and a table
 * with its schema. Every property, column, key, index, table and schema name and every column type
 * comes from ProtectedStrings.Get, called with an int built from a constant expression. Renaming
 * anything means changing those integer keys. The methods share no state, and each one changes
 * only the builder it is given.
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
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231222115814_CreateCommonDataStructure")]
    public partial class CreateCommonDataStructure : Migration
    {
        /// <summary>
        /// Configures the first entity with eight properties. Non-nullable CLR types (Guid,
        /// DateTime, bool) give NOT NULL columns, and DateTime? and int? give nullable ones.
        /// Strings stay nullable because IsRequired is not called.
        /// </summary>
        private static void BuildFirstEntity(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd marks this key as produced when the row is inserted, so new
            // entities need not set it. HasColumnType fixes the exact store type instead of
            // letting the SQL Server provider pick one.
            b.Property<Guid>(ProtectedStrings.Get(~-1262640222 ^ 1262704449))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(-1285495585 << 3 ^ -1694070102));

            // HasColumnName maps the property to a column with a separately given name, so the
            // property and column names can differ; changing either key changes a different side
            // of the mapping.
            b.Property<DateTime>(ProtectedStrings.Get(542144361 ^ 542210699))
                .HasColumnName(ProtectedStrings.Get(-587964523 ^ -587893827))
                .HasColumnType(ProtectedStrings.Get(unchecked(-(-340635918)) ^ 340532634));

            b.Property<DateTime?>(ProtectedStrings.Get(-845742274 - 212758030 ^ -1058424078))
                .HasColumnType(ProtectedStrings.Get(-29292689 + -1907929680 ^ -1937114741));

            b.Property<int?>(ProtectedStrings.Get(129212844 << 3 ^ 1033689416))
                .HasColumnType(ProtectedStrings.Get(-2050820076 << 5 ^ -1201754522));

            b.Property<string>(ProtectedStrings.Get(395842760 - 769562817 ^ -373794957))
                .HasColumnType(ProtectedStrings.Get(935140530 - 1567954119 ^ -632706147));

            b.Property<bool>(ProtectedStrings.Get(-176403808 >> 1 ^ -88143404))
                .HasColumnType(ProtectedStrings.Get(-1393643685 ^ 1514651867 ^ -156712304));

            // This Guid has no ValueGeneratedOnAdd, so callers must set it themselves; because
            // Guid is non-nullable, the column does not accept null.
            b.Property<Guid>(ProtectedStrings.Get(-1341478738 << 2 ^ -1070888818))
                .HasColumnType(ProtectedStrings.Get(-116377224 ^ 1317394974 ^ -1215017164));

            // Passes the same column-type key as one string property in BuildFourthEntity, so both
            // columns get whatever type that key yields and change together.
            b.Property<string>(ProtectedStrings.Get(1803936374 ^ 1803864534))
                .HasColumnType(ProtectedStrings.Get(-1336477207 ^ -1336453729));

            // A single name passed to HasKey makes a single-column primary key, which rejects
            // duplicate and null values.
            b.HasKey(ProtectedStrings.Get(~1928578182 ^ -1928515483));

            // unchecked lets this constant subtraction exceed the int range and wrap around.
            // Without it, an overflowing constant expression is a compile error. A single-name
            // HasIndex creates a non-unique index, which speeds lookups but allows duplicates.
            b.HasIndex(ProtectedStrings.Get(unchecked(1941137930 - -1191359655) ^ -1162398585));

            // The second ToTable argument is the schema, so the table is created there rather than
            // in the connection's default schema.
            b.ToTable(ProtectedStrings.Get(2031171889 >> 1 ^ 1015657946), ProtectedStrings.Get(1801065580 ^ 1801141416));
        }

        /// <summary>
        /// Configures the second and largest entity, with twenty-two properties. Its only generated
        /// values are the key and one bool, and it holds the only string column in these methods
        /// marked required.
        /// </summary>
        private static void BuildSecondEntity(EntityTypeBuilder b)
        {
            // The key is generated on add like the first entity's; both calls share the left
            // operand but XOR it with different values, so they pass different keys.
            b.Property<Guid>(ProtectedStrings.Get(-(465761626) ^ -465829446))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(-(465761626) ^ -465787148));

            b.Property<string>(ProtectedStrings.Get(577325227 ^ 577281275))
                .HasColumnType(ProtectedStrings.Get(660737731 ^ 660841141));

            b.Property<string>(ProtectedStrings.Get(unchecked(-(1285384467)) ^ -1285340521))
                .HasColumnType(ProtectedStrings.Get(907888821 ^ 907863235));

            b.Property<string>(ProtectedStrings.Get(-1130763393 ^ -1130872865))
                .HasColumnType(ProtectedStrings.Get(907967387 ^ 908056557));

            // As in the other entities, this DateTime is stored under a column name given apart
            // from its property name.
            b.Property<DateTime>(ProtectedStrings.Get(1903755265 >> 5 ^ 59426274))
                .HasColumnName(ProtectedStrings.Get(unchecked(-268805062 + -1445576177) ^ -1714310559))
                .HasColumnType(ProtectedStrings.Get(-1250162021 ^ -1250056689));

            b.Property<DateTime>(ProtectedStrings.Get(577325227 ^ 577266537))
                .HasColumnType(ProtectedStrings.Get(660737731 ^ 660841047));

            b.Property<DateTime?>(ProtectedStrings.Get(-1634287187 << 6 ^ -1515077754))
                .HasColumnType(ProtectedStrings.Get(1785104776 ^ 1785144604));

            b.Property<DateTime?>(ProtectedStrings.Get(-2143202345 ^ -2143254729))
                .HasColumnType(ProtectedStrings.Get(-352623872 << 3 ^ 1473950868));

            b.Property<string>(ProtectedStrings.Get(~-1314594177 ^ 1314535156))
                .HasColumnType(ProtectedStrings.Get(1114731138 ^ 1114693364));

            b.Property<bool>(ProtectedStrings.Get(unchecked(1661301909 + -1707991268) ^ -46743755))
                .HasColumnType(ProtectedStrings.Get(-1037588336 ^ -1037695616));

            // This bool has a database default of false together with ValueGeneratedOnAdd. If the
            // property is still false at insert, EF Core leaves the column out of the INSERT and
            // the server default fills in false. A true value is sent as set.
            b.Property<bool>(ProtectedStrings.Get(-745362493 ^ -745337369))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(unchecked(-(-891858092)) ^ 891879868))
                .HasDefaultValue(false);

            b.Property<bool>(ProtectedStrings.Get(-(106236264) ^ -106225042))
                .HasColumnType(ProtectedStrings.Get(866891052 - 533823279 ^ 333158637));

            // unchecked again allows the constant sum to pass int.MinValue and wrap instead of
            // failing compilation.
            b.Property<string>(ProtectedStrings.Get(907888821 ^ 907845053))
                .HasColumnType(ProtectedStrings.Get(unchecked(-2132688470 + -46072334) ^ 2116228074));

            b.Property<string>(ProtectedStrings.Get(907967387 ^ 908057231))
                .HasColumnType(ProtectedStrings.Get(unchecked(-(2022925847)) ^ -2022885985));

            b.Property<string>(ProtectedStrings.Get(180842398 ^ 180796092))
                .HasColumnType(ProtectedStrings.Get(371786285 >> 1 ^ 185937248));

            b.Property<string>(ProtectedStrings.Get(-1648748742 ^ -1648639362))
                .HasColumnType(ProtectedStrings.Get(-2010158656 >> 3 ^ -251379378));

            // A required Guid with no generation, so each new row must carry a value set by the
            // caller.
            b.Property<Guid>(ProtectedStrings.Get(-1393643685 ^ 1514651867 ^ -156744266))
                .HasColumnType(ProtectedStrings.Get(unchecked(-268805062 + -1445576177) ^ -1714343397));

            b.Property<string>(ProtectedStrings.Get(-1250162021 ^ -1250041863))
                .HasColumnType(ProtectedStrings.Get(unchecked(1597182489 - 1140349312) ^ 456856815));

            b.Property<string>(ProtectedStrings.Get(1047959876 ^ 1048005828))
                .HasColumnType(ProtectedStrings.Get(unchecked(-(1729014665)) ^ -1729038335));

            // IsRequired makes this the one NOT NULL string column configured here. Saving an
            // entity with null in it fails.
            b.Property<string>(ProtectedStrings.Get(-352623872 << 3 ^ 1473917856))
                .IsRequired()
                .HasColumnType(ProtectedStrings.Get(unchecked(-(1695640817)) ^ -1695596679));

            b.Property<string>(ProtectedStrings.Get(1114731138 ^ 1114679098))
                .HasColumnType(ProtectedStrings.Get(-931240324 << 5 ^ 265118710));

            b.Property<string>(ProtectedStrings.Get(1624431858 ^ 1624472138))
                .HasColumnType(ProtectedStrings.Get(833009074 ^ 833034692));

            // Single-column primary key, as in each other entity.
            b.HasKey(ProtectedStrings.Get(949194550 ^ 949126186));

            b.HasIndex(ProtectedStrings.Get(-812175947 >> 4 ^ -50833171));

            // Maps the entity to its own table, with the schema given as the second argument.
            b.ToTable(ProtectedStrings.Get(-1178720995 ^ 504511975 ^ -1481821806), ProtectedStrings.Get(-1634287187 << 6 ^ -1515109500));
        }

        /// <summary>
        /// Configures the third entity with thirteen properties. Its second DateTime is the only
        /// one given a default value.
        /// </summary>
        private static void BuildThirdEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(ProtectedStrings.Get(-1281751556 ^ -1281683744))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(-263795672 ^ -263757702));

            b.Property<DateTime>(ProtectedStrings.Get(1731894650 ^ 1731956888))
                .HasColumnName(ProtectedStrings.Get(-745362493 ^ -745306133))
                .HasColumnType(ProtectedStrings.Get(577325227 ^ 577299519));

            // The default equals default(DateTime) with Unspecified kind. When the property is
            // left at that CLR default, EF Core omits it on insert and the database supplies the
            // same value. Any other value is written as set.
            b.Property<DateTime>(ProtectedStrings.Get(1624431858 ^ 1624457666))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(1269457862 >> 5 ^ 39649162))
                .HasDefaultValue(new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            b.Property<string>(ProtectedStrings.Get(unchecked(49899595 + 1102028902) ^ 1151899105))
                .HasColumnType(ProtectedStrings.Get(-1250162021 ^ -1250056467));

            b.Property<string>(ProtectedStrings.Get(-263795672 ^ -263775748))
                .HasColumnType(ProtectedStrings.Get(unchecked(49899595 + 1102028902) ^ 1151902919));

            // Passes the same column-type key as the first string property in this method, so the
            // two columns share one store type.
            b.Property<string>(ProtectedStrings.Get(unchecked(1597182489 - 1140349312) ^ 456861171))
                .HasColumnType(ProtectedStrings.Get(-1250162021 ^ -1250056467));

            b.Property<string>(ProtectedStrings.Get(-2010158656 >> 3 ^ -251345974))
                .HasColumnType(ProtectedStrings.Get(565256669 ^ 565218731));

            b.Property<string>(ProtectedStrings.Get(1624431858 ^ 1624443140))
                .HasColumnType(ProtectedStrings.Get(unchecked(1336285738 + 126628939) ^ 1463017987));

            b.Property<string>(ProtectedStrings.Get(unchecked(-(605356976)) ^ -605330988))
                .HasColumnType(ProtectedStrings.Get(575513085 ^ 575409547));

            // A non-generated Guid that callers must set; the column is NOT NULL.
            b.Property<Guid>(ProtectedStrings.Get(~-2110678725 ^ 2110737408))
                .HasColumnType(ProtectedStrings.Get(unchecked(-(-1995523349)) ^ 1995499847));

            b.Property<string>(ProtectedStrings.Get(912752713 ^ 912676361))
                .HasColumnType(ProtectedStrings.Get(unchecked(395842760 - 769562817) ^ -373763983));

            b.Property<string>(ProtectedStrings.Get(unchecked(-1039249410 - 803696235) ^ -1842923747))
                .HasColumnType(ProtectedStrings.Get(~2041159631 ^ -2041066426));

            b.Property<string>(ProtectedStrings.Get(-1426130410 ^ -1426102342))
                .HasColumnType(ProtectedStrings.Get(1369794325 ^ 1369754467));

            // The key argument is built by a different expression from the ones in the other
            // methods; only the value it yields decides which property becomes the key.
            b.HasKey(ProtectedStrings.Get(-1968992453 ^ -1969060825));

            b.HasIndex(ProtectedStrings.Get(unchecked(-1409353714 + 613342032) ^ -796067430));

            // Table and schema for the third entity, passed in the same order as in the other
            // methods.
            b.ToTable(ProtectedStrings.Get(-1130763393 ^ -1130839367), ProtectedStrings.Get(565256669 ^ 565184793));
        }

        /// <summary>
        /// Configures the fourth entity with fourteen properties, in the same pattern as the first.
        /// Its key is generated on add, one DateTime has a renamed column, and a nullable DateTime,
        /// strings, two bools and a second Guid follow.
        /// </summary>
        private static void BuildFourthEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(ProtectedStrings.Get(1490968303 >> 5 ^ 46660075))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(577325227 ^ 577299705));

            // The property name and the column name are separate keys, so the property can be
            // renamed without renaming the column.
            b.Property<DateTime>(ProtectedStrings.Get(-1281751556 ^ -1281685474))
                .HasColumnName(ProtectedStrings.Get(-594518956 ^ -569309477 ^ 41973415))
                .HasColumnType(ProtectedStrings.Get(unchecked(-726989619 - 573191747) ^ -1300143586));

            b.Property<DateTime?>(ProtectedStrings.Get(2031171889 >> 1 ^ 1015630404))
                .HasColumnType(ProtectedStrings.Get(-2050820076 << 5 ^ -1201754604));

            b.Property<string>(ProtectedStrings.Get(unchecked(72020872 - 833354483) ^ -761277471))
                .HasColumnType(ProtectedStrings.Get(1046090090 ^ 1046199580));

            b.Property<bool>(ProtectedStrings.Get(unchecked(-(1729014665)) ^ -1729070861))
                .HasColumnType(ProtectedStrings.Get(371786285 >> 1 ^ 185936902));

            b.Property<bool>(ProtectedStrings.Get(unchecked(-(2124147662)) ^ -2124037948))
                .HasColumnType(ProtectedStrings.Get(-1988234683 ^ -1988337835));

            // Shares its column-type key with a string property of the first entity, so both
            // columns have the same store type.
            b.Property<string>(ProtectedStrings.Get(1010942481 ^ 1010833177))
                .HasColumnType(ProtectedStrings.Get(-1336477207 ^ -1336453729));

            b.Property<string>(ProtectedStrings.Get(unchecked(-(-1123189898)) ^ 1123242446))
                .HasColumnType(ProtectedStrings.Get(1490968303 >> 5 ^ 46620289));

            // A second Guid that callers must set; nothing generates it.
            b.Property<Guid>(ProtectedStrings.Get(1502184601 ^ 1502129839))
                .HasColumnType(ProtectedStrings.Get(-1440104191 ^ -1440191149));

            b.Property<string>(ProtectedStrings.Get(1369794325 ^ 1369748087))
                .HasColumnType(ProtectedStrings.Get(39882874 << 1 ^ 79727746));

            b.Property<string>(ProtectedStrings.Get(2025851006 << 4 ^ -1946070764))
                .HasColumnType(ProtectedStrings.Get(516138862 ^ 516033304));

            b.Property<string>(ProtectedStrings.Get(-1988234683 ^ -1988352683))
                .HasColumnType(ProtectedStrings.Get(~-1262640222 ^ 1262743595));

            b.Property<string>(ProtectedStrings.Get(1269457862 >> 5 ^ 39617580))
                .HasColumnType(ProtectedStrings.Get(2021408718 ^ 2021495736));

            b.Property<string>(ProtectedStrings.Get(-1235909001 << 1 ^ 1823136696))
                .HasColumnType(ProtectedStrings.Get(-1891529897 ^ -1891621087));

            // Single-column primary key for the fourth entity.
            b.HasKey(ProtectedStrings.Get(1338755084 ^ 1338688272));

            // Non-unique index on the property whose name this key yields; duplicate values are
            // still allowed.
            b.HasIndex(ProtectedStrings.Get(-1235909001 << 1 ^ 1823090392));

            // Sets the table name and schema for the fourth entity.
            b.ToTable(ProtectedStrings.Get(unchecked(1597182489 - 1140349312) ^ 456888807), ProtectedStrings.Get(1184348486 ^ 1184272770));
        }
    }
}
