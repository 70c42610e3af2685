/*
 * Describes a SQL Server Entity Framework Core model as a model snapshot, which the migrations
 * tooling compares with the current model to work out what the next migration must change.
 * BuildModel first declares three entity types with their columns, store types, keys, indexes and
 * table placement. It then adds relationship blocks that attach foreign keys, navigations and
 * delete behaviour to entity types by name. Apart from the principal type names written as
 * literals in HasOne, the entity, property, column, type, key, table and navigation names are
 * strings returned by SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB for an integer argument.
 * Editing a line here changes what the next scaffolded migration assumes already exists in the
 * database.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
{
    /// <summary>
    /// Only configures the supplied ModelBuilder and touches no database. Calling Entity with the
    /// name of an entity type that already exists returns the builder for that same type, and that
    /// is how the later property-less blocks extend types instead of declaring new ones.
    /// </summary>
    protected override void BuildModel(ModelBuilder modelBuilder)
    {
        // HasColumnType on each property fixes the SQL Server store type rather than leaving it to
        // the provider's default mapping, so changing one of these strings makes the next
        // migration alter that column.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(996583867 ^ 996653915), b =>
            {
                // ValueGeneratedOnAdd marks the value as produced when an entity is added, so a
                // Guid still at Guid.Empty is left for value generation to fill instead of being
                // stored as the empty Guid.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-106236264) ^ -106168956))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833034720));

                // HasColumnName makes the table column name differ from the property name; SQL and
                // migrations use the column name given here, so changing only that string yields a
                // column rename in the next migration.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46752173))
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854508338))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567610414));

                // A non-nullable int maps to a NOT NULL column without IsRequired because a value
                // type cannot hold null; the int? property in the next entity type shows the
                // nullable case.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39617230))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-465761626) ^ -465787328));

                // IsRequired is what makes this byte array NOT NULL; a reference-type property
                // without it maps to a column that accepts null, so removing it would make the
                // next migration relax the column.
                b.Property<byte[]>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803864922))
                    .IsRequired().HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066195698));

                // Single-property primary key of this entity type.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587901815));

                // The two-argument ToTable gives both a table name and a schema, so the table is
                // placed in that schema rather than the default one.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152665283), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130839109));
            }
        );

        // The largest entity type: several properties carry database defaults, nullable value
        // types give nullable columns, and two indexes follow the key.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1932223205 ^ 1932159171), b =>
            {
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421208798))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46776349));

                // Pairing ValueGeneratedOnAdd with HasDefaultValue(0m) gives the column a database
                // default of 0; when an added entity still holds the CLR default 0m the value is
                // not sent and the database default fills it, while any other value, say 12.5m, is
                // inserted as is.
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201755226))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310517))
                    .HasDefaultValue(0m);

                // Another property whose column name differs from its property name; queries and
                // migrations see only the column name.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785046387))
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803865694))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1729014665) ^ -1729038109));

                // DateTime? maps to a nullable column, so null is stored when no date is set; the
                // non-nullable DateTime properties in this block cannot hold null.
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180796248))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969085521));

                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-106236264) ^ -106225162))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516033530));

                // A plain decimal with no default: an added entity writes whatever value it holds,
                // 0m included, because no database default is declared for it.
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143255433))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037695912));

                // int? lets the column hold null, unlike the int property that follows, which is
                // NOT NULL and has a default.
                b.Property<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844569509))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152697067));

                // Same default pattern as the decimals: the database default is 0, so an added
                // entity left at 0 lets the database supply the value, and a value such as 3 is
                // inserted directly.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421168334))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908056445)).HasDefaultValue(0);

                // IsRequired on a string makes the column NOT NULL; the string properties in this
                // block without IsRequired map to columns that accept null.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123266558)).IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517171));

                // bool is a value type, so the column is NOT NULL without IsRequired, and with no
                // default declared, false is written explicitly when the property is false.
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-472472697) ^ -472412413))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419306976));

                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058454074))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912665945));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333159689)).IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456856815));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542202865))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785005287));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419346028))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577299677));

                // Guid? gives a nullable column. The Guid property below has neither a nullable
                // type nor ValueGeneratedOnAdd, so its value is written exactly as the application
                // sets it, Guid.Empty included.
                b.Property<Guid?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694102468))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163693251));

                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156744266))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143223931));

                // Four required strings in a row; inserting an entity with null in any of them
                // fails at the database because their columns are NOT NULL.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1729014665) ^ -1729037121)).IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426106784));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152698027)).IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908056557));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575441501)).IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2022925847) ^ -2022885985));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046198752)).IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11665322));

                // A non-null DateTime with no default: an added entity left at default(DateTime)
                // stores that value rather than one supplied by the database.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516059352))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021495642));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440160755))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974287402));

                // A second defaulted decimal in this block, configured the same way as the first,
                // so 0m is left to the database default.
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271200703))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123231810))
                    .HasDefaultValue(0m);

                // No IsRequired here, so the column accepts null.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369747649))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575409547));

                // Single-property primary key of this entity type.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185960970));

                // HasIndex with one property and no IsUnique declares a non-unique index, so
                // duplicate values in that column are allowed; the next line adds a second,
                // separate single-column index.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066163398));

                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925828545));

                // Table name and schema, as for the first entity type.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714309125), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632738001));
            }
        );

        // Third entity type: a generated Guid, a renamed DateTime column, two ints, six nullable
        // strings and a plain Guid, then key, one index and table.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1558474520 << 5 ^ -461882309), b =>
            {
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180774018))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891621115));

                // The column name differs from the property name, as in the first entity type.
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156420395))
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312114930))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440191083));

                // Both int properties here are NOT NULL and have no database default, so 0 is
                // stored when they are left unset.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615581370))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4581564));

                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833056348))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-15835939) ^ -15732677));

                // None of the six string properties in this block is marked IsRequired, so each
                // maps to a column that accepts null.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823127398))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-465761626) ^ -465787184));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-106236264) ^ -106168406))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440191113));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36896597))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-465761626) ^ -465787184));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973100293))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11665322));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541926862))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310603));

                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185941972))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511239432));

                // Non-null Guid with no value generation; the application must set it before
                // insert or Guid.Empty is stored.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925826669))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369754439));

                // Single-property primary key of this entity type.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988298407));

                // One non-unique index; duplicates in the indexed column are permitted.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60463082));

                // Table name and schema for this entity type.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130838409), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929221010));
            }
        );

        // A relationship-only block: it declares no properties, only a navigation to the principal
        // type named by the literal.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1852574451 >> 3 ^ 228496391), b =>
            {
                // The literal names the principal by its full CLR type name, so moving or renaming
                // that class changes what this string refers to. WithMany names the collection
                // navigation on the principal, and HasForeignKey names the foreign key property
                // here. Neither IsRequired nor OnDelete is given, so whether a row may lack a
                // principal follows the nullability of that foreign key property.
                b.HasOne("Ixnoria.Common.DAL.Models.CommonData.GusAnnouncement", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015640760))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511255348))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242907300));
            }
        );

        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-355481682 ^ 1638620481 ^ -1334295979), b =>
            {
                // A required relationship with cascade delete: deleting a DataType row also
                // deletes the rows of this entity that point to it, and IsRequired makes the
                // foreign key NOT NULL.
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340549028))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456852309))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516038502))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // A second required, cascading foreign key, to ExtTable; with both in place,
                // deleting either principal removes the dependent row.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833050892))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517417940))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694064936))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
        );

        // Two required relationships, to ExtDbVersion and ExtTable, written without OnDelete,
        // unlike the cascading ones above; changing the delete behaviour here would show up in the
        // next migration's foreign key definitions.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(710039228 ^ 711646601 ^ 1329321201), b =>
            {
                // IsRequired makes this foreign key mandatory, so each row must reference an
                // existing ExtDbVersion.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1729014665) ^ -1729042329))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262739481))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714346449))
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201751708))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988342271))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046194506))
                    .IsRequired();
            }
        );

        // Same shape as the previous block on another entity type: required links to ExtDbVersion
        // and ExtTable with no delete behaviour named.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1694153052 ^ 1693029687), b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473946722))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42001951))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411368132))
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785009215))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995504005))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756315429))
                    .IsRequired();
            }
        );

        // Links this entity type to ExtColumn and RecordUpdate; both foreign keys are required and
        // no delete behaviour is named.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1150061304 >> 3 ^ -144137500), b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440186923))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575413503))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162369057))
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891617207))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314562178))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624466708))
                    .IsRequired();
            }
        );

        // Ties this entity type to an AnnouncementSubcategory and a Debtor, both required and
        // cascading, so deleting either principal deletes the rows linked to it.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-588721556 ^ -2100673561 ^ -1636712525), b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033693466))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714324123))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511251406))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369736121))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767303432))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010853635))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
        );

        // A single required, cascading link: deleting an AnnouncementCategory deletes the rows of
        // this type that reference it.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1855547360 ^ 1145676854 ^ -903147689), b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46763781))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443344118))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201742582))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
        );

        // A single required, cascading link to OgnivoWyslanePismo: removing that principal removes
        // the dependent rows that reference it.
        modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~752932038 ^ -2090079241 ^ 884563922), b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973116833))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440168475))
                    .HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46658777))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
        );
    }
}
