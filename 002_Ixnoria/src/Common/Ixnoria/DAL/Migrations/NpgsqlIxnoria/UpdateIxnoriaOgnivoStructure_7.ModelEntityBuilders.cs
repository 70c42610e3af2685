/*
 * Describes, for EF Core's model builder, how eight entity types map onto PostgreSQL tables at
 * this migration. Each internal method takes the EntityTypeBuilder for one entity and works
 * through it in the same order: properties with CLR type, optional column name and store type,
 * then the primary key, any index, and last the table and schema. Every property, column, type,
 * key, table and schema name comes from StringStore.Entries.Get with an integer key built from
 * constant arithmetic. The methods keep no fields and do not call one another, so they can run in
 * any order, but each must get the builder of the entity it describes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        [Serializable]
        private sealed partial class ModelEntityBuilders
        {
            /// <summary>
            /// Maps a table keyed by an int, with two more int and string columns and one
            /// non-unique index. The index lets lookups filter on one column without scanning the
            /// table.
            /// </summary>
            internal void BuildIndexedLookupEntity(EntityTypeBuilder b)
            {
                // No HasColumnName here, so EF Core names the column after the property by
                // convention.
                b.Property<int>(StringStore.Entries.Get(39882874 << 1 ^ 79703016))
                    .HasColumnType(StringStore.Entries.Get(-2010158656 >> 3 ^ -251346546));

                // The unchecked blocks let constant int arithmetic wrap instead of failing to
                // compile when a sum or negation leaves the int range.
                b.Property<int>(StringStore.Entries.Get(unchecked(49899595 + 1102028902) ^ 1151915835))
                    .HasColumnName(StringStore.Entries.Get(1269457862 >> 5 ^ 39609416))
                    .HasColumnType(StringStore.Entries.Get(1801065580 ^ 1801140442));

                // IsRequired makes this string column NOT NULL, so saving an entity whose value is
                // null fails.
                b.Property<string>(StringStore.Entries.Get(-745362493 ^ -745311425))
                    .IsRequired()
                    .HasColumnName(StringStore.Entries.Get(143166295 >> 5 ^ 4549614))
                    .HasColumnType(StringStore.Entries.Get(2025851006 << 4 ^ -1946083050));

                // Passing one property name makes that property the whole primary key, and EF Core
                // resolves the name against the properties of this entity.
                b.HasKey(StringStore.Entries.Get(unchecked(340824582 + 1503672295) ^ 1844560625));

                // A single-column index with no IsUnique call, so repeated values stay allowed.
                b.HasIndex(StringStore.Entries.Get(unchecked(-(472472697)) ^ -472417267));

                // The first argument is the table name and the second the schema the table lives
                // in.
                b.ToTable(
                    StringStore.Entries.Get(-1281751556 ^ -1281676446),
                    StringStore.Entries.Get(unchecked(-(106236264)) ^ -106178416));
            }

            /// <summary>
            /// Maps a Guid-keyed record with nullable timestamps, int counters that the database
            /// defaults, and a unique index over two columns.
            /// </summary>
            internal void BuildUniqueIndexedRecordEntity(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd marks the key as produced when the entity is first inserted,
                // so callers need not assign it.
                b.Property<Guid>(StringStore.Entries.Get(-745362493 ^ -745299745))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringStore.Entries.Get(unchecked(-(15835939)) ^ -15729593));

                // DateTime? gives a nullable column, so rows may leave this timestamp empty.
                b.Property<DateTime?>(StringStore.Entries.Get(-812175947 >> 4 ^ -50811551))
                    .HasColumnName(StringStore.Entries.Get(660737731 ^ 660853011))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-(1695640817)) ^ -1695600197));

                b.Property<DateTime?>(StringStore.Entries.Get(unchecked(935140530 - 1567954119) ^ -632694759))
                    .HasColumnName(StringStore.Entries.Get(unchecked(49899595 + 1102028902) ^ 1151920319))
                    .HasColumnType(StringStore.Entries.Get(-1235909001 << 1 ^ 1823125082));

                b.Property<int>(StringStore.Entries.Get(-1968992453 ^ -1969066225))
                    .HasColumnName(StringStore.Entries.Get(541892188 ^ 541957878))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-986169080 + 2052404474) ^ 1066162868));

                b.Property<int>(StringStore.Entries.Get(565256669 ^ 565232023))
                    .HasColumnName(StringStore.Entries.Get(-1648748742 ^ -1648652720))
                    .HasColumnType(StringStore.Entries.Get(~1928578182 ^ -1928521777));

                b.Property<DateTime?>(StringStore.Entries.Get(-1440104191 ^ -1440210587))
                    .HasColumnName(StringStore.Entries.Get(-116377224 ^ 1317394974 ^ -1215036644))
                    .HasColumnType(StringStore.Entries.Get(unchecked(1941137930 - -1191359655) ^ -1162363899));

                // Together with HasDefaultValue(0), ValueGeneratedOnAdd lets EF Core leave this
                // column out of the INSERT when the property still holds its CLR default, and the
                // database then writes 0.
                b.Property<int>(StringStore.Entries.Get(2025851006 << 4 ^ -1946065930))
                    .ValueGeneratedOnAdd()
                    .HasColumnName(StringStore.Entries.Get(unchecked(-(1729014665)) ^ -1729048951))
                    .HasColumnType(StringStore.Entries.Get(-925344404 ^ -1564674563 ^ 1785037863))
                    .HasDefaultValue(0);

                // Same pattern as the previous counter: the database fills 0 when the entity is
                // added without a value.
                b.Property<int>(StringStore.Entries.Get(unchecked(-435779068 - 319308338) ^ -754983652))
                    .ValueGeneratedOnAdd()
                    .HasColumnName(StringStore.Entries.Get(-1648748742 ^ -1648652828))
                    .HasColumnType(StringStore.Entries.Get(1421141954 ^ 1421200244))
                    .HasDefaultValue(0);

                // Primary key over a single property of this entity.
                b.HasKey(StringStore.Entries.Get(1682418109 ^ 1682350753));

                // Composite index over two columns in the order given, and IsUnique makes the
                // database reject a second row with the same pair of values.
                b.HasIndex(
                    StringStore.Entries.Get(unchecked(-1693185310 - -1243174265) ^ -450068463),
                    StringStore.Entries.Get(929292630 ^ 929169762))
                    .IsUnique();

                // Table name first, schema second, as in the other methods.
                b.ToTable(
                    StringStore.Entries.Get(1624431858 ^ 1624503008),
                    StringStore.Entries.Get(-1281751556 ^ -1281676300));
            }

            /// <summary>
            /// Maps a small table of an int key and a required string; the next two methods follow
            /// the same shape with their own names.
            /// </summary>
            internal void BuildFirstLookupEntity(EntityTypeBuilder b)
            {
                b.Property<int>(StringStore.Entries.Get(-1968992453 ^ -1969060825))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-(-1995523349)) ^ 1995467171));

                // IsRequired gives a NOT NULL text column, so an empty row cannot be stored.
                b.Property<string>(StringStore.Entries.Get(unchecked(244180584 - 1994483559) ^ -1750312229))
                    .IsRequired()
                    .HasColumnName(StringStore.Entries.Get(907967387 ^ 908023145))
                    .HasColumnType(StringStore.Entries.Get(180842398 ^ 180799848));

                // Single-property primary key; unlike BuildIndexedLookupEntity, this entity
                // declares no index.
                b.HasKey(StringStore.Entries.Get(-1634287187 << 6 ^ -1515102116));

                b.ToTable(
                    StringStore.Entries.Get(unchecked(-(2022925847)) ^ -2022899039),
                    StringStore.Entries.Get(1803936374 ^ 1803865214));
            }

            /// <summary>
            /// Same shape as BuildFirstLookupEntity: int property, required string, single key,
            /// table and schema.
            /// </summary>
            internal void BuildSecondLookupEntity(EntityTypeBuilder b)
            {
                b.Property<int>(StringStore.Entries.Get(unchecked(-(472472697)) ^ -472405861))
                    .HasColumnType(StringStore.Entries.Get(1785104776 ^ 1785177406));

                b.Property<string>(StringStore.Entries.Get(575513085 ^ 575505447))
                    .IsRequired()
                    .HasColumnName(StringStore.Entries.Get(-785245143 ^ -785173797))
                    .HasColumnType(StringStore.Entries.Get(833009074 ^ 833033028));

                b.HasKey(StringStore.Entries.Get(1903755265 >> 5 ^ 59425564));

                b.ToTable(
                    StringStore.Entries.Get(~1610525603 ^ -1610581494),
                    StringStore.Entries.Get(-104852532 << 2 ^ -419339976));
            }

            /// <summary>
            /// Same shape again. The key column's type key is the same expression later used for
            /// one int column of BuildGuidKeyedRecordEntity, so both resolve to the same store
            /// type.
            /// </summary>
            internal void BuildThirdLookupEntity(EntityTypeBuilder b)
            {
                b.Property<int>(StringStore.Entries.Get(-263795672 ^ -263731404))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-(1285384467)) ^ -1285309861));

                b.Property<string>(StringStore.Entries.Get(unchecked(-(2124147662)) ^ -2124140056))
                    .IsRequired()
                    .HasColumnName(StringStore.Entries.Get(-594518956 ^ -569309477 ^ 41972861))
                    .HasColumnType(StringStore.Entries.Get(unchecked(395842760 - 769562817) ^ -373761295));

                b.HasKey(StringStore.Entries.Get(577325227 ^ 577258423));

                b.ToTable(
                    StringStore.Entries.Get(833009074 ^ 833067978),
                    StringStore.Entries.Get(-1891529897 ^ -1891588769));
            }

            /// <summary>
            /// Maps the widest record here: a Guid key with a mix of required and nullable
            /// timestamp, int, string and bool columns.
            /// </summary>
            internal void BuildGuidKeyedRecordEntity(EntityTypeBuilder b)
            {
                // The key is generated on add, so new rows get a Guid without the caller setting
                // one.
                b.Property<Guid>(StringStore.Entries.Get(unchecked(72020872 - 833354483) ^ -761269367))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringStore.Entries.Get(unchecked(-2132688470 + -46072334) ^ 2116230918));

                b.Property<DateTime?>(StringStore.Entries.Get(unchecked(-(1729014665)) ^ -1729055381))
                    .HasColumnName(StringStore.Entries.Get(-263795672 ^ -263770864))
                    .HasColumnType(StringStore.Entries.Get(532739503 ^ 489498406 ^ 49049661));

                // A non-nullable DateTime maps to a NOT NULL column, unlike the DateTime?
                // properties beside it.
                b.Property<DateTime>(StringStore.Entries.Get(1801065580 ^ 1801188636))
                    .HasColumnName(StringStore.Entries.Get(unchecked(-(2022925847)) ^ -2022868871))
                    .HasColumnType(StringStore.Entries.Get(~-767425573 ^ 767319696));

                b.Property<int>(StringStore.Entries.Get(180842398 ^ 180784672))
                    .HasColumnName(StringStore.Entries.Get(-1025991305 << 3 ^ 382012004))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-(1285384467)) ^ -1285309861));

                b.Property<DateTime>(StringStore.Entries.Get(-1891529897 ^ -1891596619))
                    .HasColumnName(StringStore.Entries.Get(unchecked(-(-891858092)) ^ 891912324))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-(472472697)) ^ -472448717));

                b.Property<int>(StringStore.Entries.Get(unchecked(-1402531938 - -428151298) ^ -974273636))
                    .HasColumnName(StringStore.Entries.Get(~-1314594177 ^ 1314586586))
                    .HasColumnType(StringStore.Entries.Get(565256669 ^ 565185899));

                b.Property<int>(StringStore.Entries.Get(1624431858 ^ 1624456840))
                    .HasColumnName(StringStore.Entries.Get(-1130763393 ^ -1130886683))
                    .HasColumnType(StringStore.Entries.Get(-156484809 ^ -156428415));

                // int? makes this column nullable; its type key matches one used in
                // BuildIdentityKeyedRecordEntity, so both get the same store type.
                b.Property<int?>(StringStore.Entries.Get(-60537460 ^ -60447304))
                    .HasColumnName(StringStore.Entries.Get(2021408718 ^ 2021515128))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-(106236264)) ^ -106178002));

                // A string without IsRequired, so this column accepts NULL.
                b.Property<string>(StringStore.Entries.Get(660737731 ^ 660859541))
                    .HasColumnName(StringStore.Entries.Get(-1891529897 ^ -1891603549))
                    .HasColumnType(StringStore.Entries.Get(unchecked(935140530 - 1567954119) ^ -632708835));

                b.Property<int?>(StringStore.Entries.Get(~-1262640222 ^ 1262730263))
                    .HasColumnName(StringStore.Entries.Get(143166295 >> 5 ^ 4564548))
                    .HasColumnType(StringStore.Entries.Get(564580472 << 4 ^ 443296566));

                b.Property<int>(StringStore.Entries.Get(unchecked(-845742274 - 212758030) ^ -1058442252))
                    .HasColumnName(StringStore.Entries.Get(unchecked(-1039249410 - 803696235) ^ -1842936975))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-2132688470 + -46072334) ^ 2116260650));

                // A bool property, so the column is non-nullable.
                b.Property<bool>(StringStore.Entries.Get(532739503 ^ 489498406 ^ 49033609))
                    .HasColumnName(StringStore.Entries.Get(1047959876 ^ 1048017488))
                    .HasColumnType(StringStore.Entries.Get(594251843 ^ 594163989));

                // Primary key over a single property.
                b.HasKey(StringStore.Entries.Get(-156484809 ^ -156422101));

                b.ToTable(
                    StringStore.Entries.Get(~2041159631 ^ -2041171314),
                    StringStore.Entries.Get(unchecked(1661301909 + -1707991268) ^ -46744135));
            }

            /// <summary>
            /// Maps a record whose int key is an identity column filled by PostgreSQL.
            /// </summary>
            internal void BuildIdentityKeyedRecordEntity(EntityTypeBuilder b)
            {
                // The NpgsqlValueGenerationStrategy.IdentityByDefaultColumn annotation makes the
                // column GENERATED BY DEFAULT AS IDENTITY: PostgreSQL supplies the next number on
                // insert, but an explicit value is still accepted.
                b.Property<int>(StringStore.Entries.Get(unchecked(1661301909 + -1707991268) ^ -46753619))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringStore.Entries.Get(-1988234683 ^ -1988305165))
                    .HasAnnotation(
                        StringStore.Entries.Get(-1037588336 ^ -1037609406),
                        NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                // NOT NULL timestamp, since the property type is DateTime without a question mark.
                b.Property<DateTime>(StringStore.Entries.Get(1269457862 >> 5 ^ 39644622))
                    .HasColumnName(StringStore.Entries.Get(2031171889 >> 1 ^ 1015620802))
                    .HasColumnType(StringStore.Entries.Get(unchecked(340824582 + 1503672295) ^ 1844538201));

                b.Property<int>(StringStore.Entries.Get(-745362493 ^ -745335241))
                    .HasColumnName(StringStore.Entries.Get(-1130763393 ^ -1130867339))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-(106236264)) ^ -106178002));

                b.Property<int>(StringStore.Entries.Get(577325227 ^ 577304199))
                    .HasColumnName(StringStore.Entries.Get(1114731138 ^ 1114687996))
                    .HasColumnType(StringStore.Entries.Get(1369794325 ^ 1369721763));

                b.HasKey(StringStore.Entries.Get(-1336477207 ^ -1336413451));

                b.ToTable(
                    StringStore.Entries.Get(unchecked(-986169080 + 2052404474) ^ 1066240496),
                    StringStore.Entries.Get(unchecked(935140530 - 1567954119) ^ -632752053));
            }

            /// <summary>
            /// Maps a two-column table linking an identity int to a Guid.
            /// </summary>
            internal void BuildIdentityGuidLinkEntity(EntityTypeBuilder b)
            {
                // Identity by default again, so inserts leave this value to PostgreSQL unless one
                // is given.
                b.Property<int>(StringStore.Entries.Get(-26411218 ^ -1924712244 ^ 1932184830))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringStore.Entries.Get(1502184601 ^ 1502128175))
                    .HasAnnotation(
                        StringStore.Entries.Get(unchecked(-845742274 - 212758030) ^ -1058508830),
                        NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                // Unlike the Guid keys elsewhere, this Guid has no ValueGeneratedOnAdd, so the
                // value must come from the entity being saved.
                b.Property<Guid>(StringStore.Entries.Get(unchecked(-(1729014665)) ^ -1729065479))
                    .HasColumnType(StringStore.Entries.Get(unchecked(-1012510332 - -777978292) ^ -234556510));

                // Single-property primary key over one of the two columns.
                b.HasKey(StringStore.Entries.Get(-1988234683 ^ -1988298407));

                // Table name and schema for the link table.
                b.ToTable(
                    StringStore.Entries.Get(unchecked(-(1729014665)) ^ -1729070985),
                    StringStore.Entries.Get(unchecked(-845742274 - 212758030) ^ -1058509168));
            }
        }
    }
}
