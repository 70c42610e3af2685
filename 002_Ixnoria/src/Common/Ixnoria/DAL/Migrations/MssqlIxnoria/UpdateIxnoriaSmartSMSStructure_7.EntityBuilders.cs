/*
 * Describes, for one migration of the MssqlIxnoriaContext model, how four entity types map to SQL
 * tables, and how two of them link to other entity types. Each static helper receives an
 * EntityTypeBuilder from its caller and configures it in a fixed pattern: typed properties with
 * explicit column types, then the primary key, then any indexes, then a table and schema name.
 * Every property, key, index, table, schema, navigation and column-type name is produced at run
 * time by EncryptedStrings.Get from an integer expression. The relation helpers refer to related
 * entity types by full type-name strings, so those types must exist in the same model under
 * exactly those names.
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
    [Migration("20230810120833_UpdateIxnoriaSmartSMSStructure_7")]
    public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration
    {
        /// <summary>
        /// Configures one entity type with fourteen mapped properties, a single-column key and one
        /// non-unique index. With nullable reference types disabled and no IsRequired call, the
        /// string properties here map to nullable columns.
        /// </summary>
        private static void BuildFieldEntity(EntityTypeBuilder b)
        {
            // This Guid key gets its value when the row is inserted, so callers adding a row need
            // not supply it.
            b.Property<Guid>(EncryptedStrings.Get(-1037588336 ^ -1037655156)).ValueGeneratedOnAdd().HasColumnType(EncryptedStrings.Get(1114731138 ^ 1114693328));
            // The non-nullable DateTime maps to a NOT NULL column, while the DateTime? on the next
            // line allows NULL. Changing either CLR type changes column nullability in the
            // generated schema.
            b.Property<DateTime>(EncryptedStrings.Get(129212844 << 3 ^ 1033633922)).HasColumnType(EncryptedStrings.Get(-1968992453 ^ -1969085521));
            b.Property<DateTime?>(EncryptedStrings.Get(-1130763393 ^ -1130873437)).HasColumnType(EncryptedStrings.Get(1010942481 ^ 1010855557));
            b.Property<string>(EncryptedStrings.Get(949194550 ^ 949134402)).HasColumnType(EncryptedStrings.Get(~-2110678725 ^ 2110769842));
            b.Property<bool>(EncryptedStrings.Get(-1178720995 ^ 504511975 ^ -1481821058)).HasColumnType(EncryptedStrings.Get(-2050820076 << 5 ^ -1201754224));
            b.Property<bool>(EncryptedStrings.Get(unchecked(244180584 - 1994483559) ^ -1750225929)).HasColumnType(EncryptedStrings.Get(-176403808 >> 1 ^ -88111040));
            b.Property<string>(EncryptedStrings.Get(129212844 << 3 ^ 1033689192)).HasColumnType(EncryptedStrings.Get(-1440104191 ^ -1440191113));
            b.Property<string>(EncryptedStrings.Get(unchecked(72020872 - 833354483) ^ -761319983)).HasColumnType(EncryptedStrings.Get(1624431858 ^ 1624469636));
            // A non-nullable Guid that is not marked for value generation, so its value must be
            // set before saving. BuildFieldRelations later uses Guid foreign keys on this same
            // entity.
            b.Property<Guid>(EncryptedStrings.Get(-116377224 ^ 1317394974 ^ -1214985904)).HasColumnType(EncryptedStrings.Get(~1610525603 ^ -1610549234));
            b.Property<string>(EncryptedStrings.Get(1502184601 ^ 1502106107)).HasColumnType(EncryptedStrings.Get(unchecked(-(15835939)) ^ -15732565));
            b.Property<string>(EncryptedStrings.Get(541892188 ^ 541935784)).HasColumnType(EncryptedStrings.Get(unchecked(-(1695640817)) ^ -1695596679));
            b.Property<string>(EncryptedStrings.Get(-1037588336 ^ -1037664384)).HasColumnType(EncryptedStrings.Get(unchecked(-(-592037941)) ^ 591946819));
            b.Property<string>(EncryptedStrings.Get(-1634287187 << 6 ^ -1515078542)).HasColumnType(EncryptedStrings.Get(~1511129969 ^ -1511239432));
            b.Property<string>(EncryptedStrings.Get(-2143202345 ^ -2143255423)).HasColumnType(EncryptedStrings.Get(unchecked(72020872 - 833354483) ^ -761309981));

            // HasKey with a single name gives a one-column primary key. This argument expression
            // is identical to the one in BuildChangeEntity, so both entity types use the same key
            // property name.
            b.HasKey(EncryptedStrings.Get(unchecked(-(605356976)) ^ -605292724));
            // A single-name HasIndex with no IsUnique call creates a non-unique index on that
            // column.
            b.HasIndex(EncryptedStrings.Get(1193455899 ^ 1193515821));
            // The two-argument ToTable overload sets the table name and then the schema name.
            b.ToTable(EncryptedStrings.Get(1010942481 ^ 1010887535), EncryptedStrings.Get(1338755084 ^ 1338695880));
        }

        /// <summary>
        /// The smallest entity type: a generated Guid key, a DateTime, an int and a byte[] payload,
        /// with no index besides the key.
        /// </summary>
        private static void BuildDataEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(EncryptedStrings.Get(1421141954 ^ 1421208798)).ValueGeneratedOnAdd().HasColumnType(EncryptedStrings.Get(-26411218 ^ -1924712244 ^ 1932159920));
            b.Property<DateTime>(EncryptedStrings.Get(541892188 ^ 541955006)).HasColumnType(EncryptedStrings.Get(39882874 << 1 ^ 79727712));
            b.Property<int>(EncryptedStrings.Get(786876893 ^ 786896909)).HasColumnType(EncryptedStrings.Get(unchecked(72020872 - 833354483) ^ -761310093));
            // The byte[] property maps to a binary column type. No length is configured here, so
            // the size comes only from the column-type string.
            b.Property<byte[]>(EncryptedStrings.Get(1184348486 ^ 1184272490)).HasColumnType(EncryptedStrings.Get(180842398 ^ 180798318));

            b.HasKey(EncryptedStrings.Get(2021408718 ^ 2021471442));
            b.ToTable(EncryptedStrings.Get(unchecked(-1693185310 - -1243174265) ^ -450082667), EncryptedStrings.Get(~-1286438827 ^ 1286362990));
        }

        /// <summary>
        /// Configures the widest entity type, with twenty-four properties and two separate
        /// non-unique indexes. Several of its nullable value types (DateTime?, int?, Guid?) let
        /// those columns stay NULL.
        /// </summary>
        private static void BuildVersionEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(EncryptedStrings.Get(~2041159631 ^ -2041091284)).ValueGeneratedOnAdd().HasColumnType(EncryptedStrings.Get(unchecked(-(-592037941)) ^ 591946855));
            // Decimal properties rely entirely on the supplied column-type string for precision
            // and scale, because no HasPrecision call is made.
            b.Property<decimal>(EncryptedStrings.Get(-925344404 ^ -1564674563 ^ 1785004471)).HasColumnType(EncryptedStrings.Get(unchecked(-1409353714 + 613342032) ^ -796098666));
            b.Property<DateTime>(EncryptedStrings.Get(1193455899 ^ 1193524473)).HasColumnType(EncryptedStrings.Get(786876893 ^ 786916681));
            b.Property<DateTime?>(EncryptedStrings.Get(unchecked(-(2022925847)) ^ -2022879953)).HasColumnType(EncryptedStrings.Get(541892188 ^ 541930184));
            b.Property<DateTime>(EncryptedStrings.Get(~-767425573 ^ 767306570)).HasColumnType(EncryptedStrings.Get(1338755084 ^ 1338664088));
            b.Property<decimal>(EncryptedStrings.Get(1615517602 ^ 1615527938)).HasColumnType(EncryptedStrings.Get(594251843 ^ 594164875));
            b.Property<int?>(EncryptedStrings.Get(1615517602 ^ 1615592426)).HasColumnType(EncryptedStrings.Get(-587964523 ^ -587861133));
            b.Property<int>(EncryptedStrings.Get(unchecked(-(2022925847)) ^ -2022887195)).HasColumnType(EncryptedStrings.Get(unchecked(-1409353714 + 613342032) ^ -796098632));
            b.Property<string>(EncryptedStrings.Get(1152740877 ^ 1152664953)).HasColumnType(EncryptedStrings.Get(-11555808 ^ -11665322));
            b.Property<bool>(EncryptedStrings.Get(-116377224 ^ 1317394974 ^ -1214984222)).HasColumnType(EncryptedStrings.Get(833009074 ^ 833034402));
            b.Property<bool>(EncryptedStrings.Get(unchecked(-2132688470 + -46072334) ^ 2116250474)).HasColumnType(EncryptedStrings.Get(-1968992453 ^ -1969085909));
            b.Property<string>(EncryptedStrings.Get(unchecked(-(15835939)) ^ -15731671)).HasColumnType(EncryptedStrings.Get(1338755084 ^ 1338664058));
            b.Property<string>(EncryptedStrings.Get(~1610525603 ^ -1610581820)).HasColumnType(EncryptedStrings.Get(-931240324 << 5 ^ 265118710));
            b.Property<string>(EncryptedStrings.Get(-1393643685 ^ 1514651867 ^ -156735196)).HasColumnType(EncryptedStrings.Get(786876893 ^ 786916779));
            // A nullable Guid, unlike the NOT NULL Guid on the next line, so rows may omit this
            // reference.
            b.Property<Guid?>(EncryptedStrings.Get(unchecked(49899595 + 1102028902) ^ 1151869557)).HasColumnType(EncryptedStrings.Get(-1281751556 ^ -1281644114));
            b.Property<Guid>(EncryptedStrings.Get(-925344404 ^ -1564674563 ^ 1785037479)).HasColumnType(EncryptedStrings.Get(unchecked(-(-592037941)) ^ 591946855));
            b.Property<string>(EncryptedStrings.Get(unchecked(-(106236264)) ^ -106209712)).HasColumnType(EncryptedStrings.Get(-785245143 ^ -785141665));
            b.Property<string>(EncryptedStrings.Get(929292630 ^ 929188336)).HasColumnType(EncryptedStrings.Get(973167703 ^ 973140001));
            b.Property<string>(EncryptedStrings.Get(1624431858 ^ 1624504146)).HasColumnType(EncryptedStrings.Get(1682418109 ^ 1682310603));
            b.Property<string>(EncryptedStrings.Get(unchecked(-845742274 - 212758030) ^ -1058457158)).HasColumnType(EncryptedStrings.Get(2031171889 >> 1 ^ 1015623918));
            b.Property<DateTime>(EncryptedStrings.Get(-931240324 << 5 ^ 265099318)).HasColumnType(EncryptedStrings.Get(~-1286438827 ^ 1286394686));
            b.Property<string>(EncryptedStrings.Get(-1988234683 ^ -1988307127)).HasColumnType(EncryptedStrings.Get(-1440104191 ^ -1440191113));
            b.Property<decimal>(EncryptedStrings.Get(1369794325 ^ 1369755507)).HasColumnType(EncryptedStrings.Get(1010942481 ^ 1010855641));
            b.Property<string>(EncryptedStrings.Get(973167703 ^ 973114243)).HasColumnType(EncryptedStrings.Get(516138862 ^ 516033304));

            b.HasKey(EncryptedStrings.Get(unchecked(-(1695640817)) ^ -1695573997));
            // Two HasIndex calls with one name each create two independent single-column indexes,
            // not one composite index.
            b.HasIndex(EncryptedStrings.Get(1114731138 ^ 1114658886));
            b.HasIndex(EncryptedStrings.Get(907967387 ^ 908022189));
            // Unlike the other entities, the schema argument here is built from a subtraction
            // wrapped in unchecked, so wraparound in that arithmetic is allowed and not reported
            // as overflow.
            b.ToTable(EncryptedStrings.Get(517378072 ^ 517454250), EncryptedStrings.Get(unchecked(866891052 - 533823279) ^ 333126969));
        }

        /// <summary>
        /// Configures the entity whose links to a version entity and a table entity are defined in
        /// BuildChangeRelations. It has two int properties and seven string properties.
        /// </summary>
        private static void BuildChangeEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(EncryptedStrings.Get(~-1314594177 ^ 1314526876)).ValueGeneratedOnAdd().HasColumnType(EncryptedStrings.Get(-352623872 << 3 ^ 1473950802));
            b.Property<DateTime>(EncryptedStrings.Get(542144361 ^ 542210699)).HasColumnType(EncryptedStrings.Get(-26411218 ^ -1924712244 ^ 1932159862));
            b.Property<int>(EncryptedStrings.Get(786876893 ^ 786943685)).HasColumnType(EncryptedStrings.Get(unchecked(-(1729014665)) ^ -1729038191));
            b.Property<int>(EncryptedStrings.Get(-587964523 ^ -587889541)).HasColumnType(EncryptedStrings.Get(-1336477207 ^ -1336453873));
            b.Property<string>(EncryptedStrings.Get(-1085171553 >> 2 ^ -271196753)).HasColumnType(EncryptedStrings.Get(-1426130410 ^ -1426106784));
            b.Property<string>(EncryptedStrings.Get(-26411218 ^ -1924712244 ^ 1932185296)).HasColumnType(EncryptedStrings.Get(unchecked(1941137930 - -1191359655) ^ -1162366265));
            b.Property<string>(EncryptedStrings.Get(unchecked(-1012510332 - -777978292) ^ -234595718)).HasColumnType(EncryptedStrings.Get(-176403808 >> 1 ^ -88110810));
            b.Property<string>(EncryptedStrings.Get(unchecked(1336285738 + 126628939) ^ 1462978343)).HasColumnType(EncryptedStrings.Get(-594518956 ^ -569309477 ^ 42006265));
            b.Property<string>(EncryptedStrings.Get(unchecked(-(2022925847)) ^ -2022890885)).HasColumnType(EncryptedStrings.Get(-1182712544 >> 5 ^ -36854369));
            b.Property<string>(EncryptedStrings.Get(143166295 >> 5 ^ 4586136)).HasColumnType(EncryptedStrings.Get(-1235909001 << 1 ^ 1823121560));
            // This required Guid sits on the entity that BuildChangeRelations gives Guid foreign
            // keys to.
            b.Property<Guid>(EncryptedStrings.Get(1114731138 ^ 1114660632)).HasColumnType(EncryptedStrings.Get(unchecked(244180584 - 1994483559) ^ -1750215853));

            // This is the same key name as in BuildFieldEntity.
            b.HasKey(EncryptedStrings.Get(unchecked(-(605356976)) ^ -605292724));
            // The single index on this entity is non-unique; if a lookup column needs uniqueness,
            // IsUnique must be added here.
            b.HasIndex(EncryptedStrings.Get(-812175947 >> 4 ^ -50831551));
            b.ToTable(EncryptedStrings.Get(129212844 << 3 ^ 1033642088), EncryptedStrings.Get(-1281751556 ^ -1281675976));
        }

        /// <summary>
        /// Links the entity built by BuildFieldEntity to a DataType entity and to an ExtTable
        /// entity, each through its own foreign key. The caller must pass the builder for that
        /// entity, because the foreign-key names must match properties defined there.
        /// </summary>
        private static void BuildFieldRelations(EntityTypeBuilder b)
        {
            // HasOne names the principal type as a string plus the navigation on this side.
            // WithMany names the collection on the principal, and HasForeignKey names the
            // dependent column. IsRequired(true) makes the foreign key mandatory, and without an
            // OnDelete call EF Core's convention gives required relationships cascade delete.
            b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", EncryptedStrings.Get(unchecked(-1037119067 - 126612022) ^ -1163696945))
                .WithMany(EncryptedStrings.Get(-931240324 << 5 ^ 265122892))
                .HasForeignKey(EncryptedStrings.Get(unchecked(-986169080 + 2052404474) ^ 1066192394))
                .IsRequired(true);

            // ExtTable is also a principal in BuildChangeRelations, so one table entity owns
            // collections of both dependent kinds.
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", EncryptedStrings.Get(unchecked(-(2022925847)) ^ -2022890995))
                .WithMany(EncryptedStrings.Get(-745362493 ^ -745336817))
                .HasForeignKey(EncryptedStrings.Get(unchecked(-(1695640817)) ^ -1695601873))
                .IsRequired(true);
        }

        /// <summary>
        /// Links the entity built by BuildChangeEntity to an ExtDbVersion entity and to an ExtTable
        /// entity, both as required many-to-one relationships.
        /// </summary>
        private static void BuildChangeRelations(EntityTypeBuilder b)
        {
            // The foreign key here must name one of this entity's Guid properties. A missing
            // property name would make EF Core create a shadow property rather than use an
            // existing column.
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", EncryptedStrings.Get(unchecked(-2132688470 + -46072334) ^ 2116223884))
                .WithMany(EncryptedStrings.Get(-1250162021 ^ -1250052385))
                .HasForeignKey(EncryptedStrings.Get(~2041159631 ^ -2041063338))
                .IsRequired(true);

            // The second required link to ExtTable on this entity means a change row cannot be
            // saved without both its version and its table reference set.
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", EncryptedStrings.Get(unchecked(395842760 - 769562817) ^ -373766173))
                .WithMany(EncryptedStrings.Get(2025851006 << 4 ^ -1946076252))
                .HasForeignKey(EncryptedStrings.Get(565256669 ^ 565221885))
                .IsRequired(true);
        }
    }
}
