/*
 * Describes six entity types of the EF Core model for the migration that the class attributes bind
 * to NpgsqlIxnoriaContext: each type's properties with PostgreSQL column types, its primary key,
 * its indexes and the table and schema it maps to. Each private static ConfigureEntity method
 * takes the EntityTypeBuilder for one entity and applies its settings in the same order:
 * properties, then the key, then any indexes, then the table mapping. Every name and type string
 * comes from a StringDecoder.Decode call on an integer constant expression. The methods share no
 * state, and none reads another's configuration.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [Migration("20231222115510_CreateCommonDataStructure")]
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    public partial class CreateCommonDataStructure : Migration
    {
        /// <summary>
        /// Configures an entity with an int identity key, two ints that default to 0, four
        /// date-time properties (one nullable), another int, a string and a decimal, plus one
        /// non-unique index.
        /// </summary>
        private static void ConfigureEntity1(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd together with the IdentityByDefaultColumn strategy makes
            // PostgreSQL assign the key from an identity column on insert, while an explicitly
            // supplied value is still accepted.
            b.Property<int>(StringDecoder.Decode(1803936374 ^ 1803872618)).ValueGeneratedOnAdd().HasColumnType(StringDecoder.Decode(~-2110678725 ^ 2110737010)).HasAnnotation(StringDecoder.Decode(unchecked(-(106236264)) ^ -106297270), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
            // With HasDefaultValue(0) and ValueGeneratedOnAdd, EF Core leaves this column out of
            // the INSERT when the property holds the CLR default 0, so the database default fills
            // it. Because both values are 0, a new row stores 0 either way, and any other value is
            // sent as given.
            b.Property<int>(StringDecoder.Decode(unchecked(-(1695640817)) ^ -1695602203)).ValueGeneratedOnAdd().HasColumnType(StringDecoder.Decode(-176403808 >> 1 ^ -88143386)).HasDefaultValue(0);
            // A non-nullable DateTime maps to a NOT NULL column. Only the column type is set here.
            b.Property<DateTime>(StringDecoder.Decode(1502184601 ^ 1502101095)).HasColumnType(StringDecoder.Decode(~-2110678725 ^ 2110768240));
            b.Property<DateTime>(StringDecoder.Decode(unchecked(-(106236264)) ^ -106212334)).HasColumnType(StringDecoder.Decode(1785104776 ^ 1785146172));
            b.Property<DateTime>(StringDecoder.Decode(1369794325 ^ 1369721661)).HasColumnType(StringDecoder.Decode(-745362493 ^ -745338505));
            // DateTime? makes this the one nullable date-time column of the entity.
            b.Property<DateTime?>(StringDecoder.Decode(2031171889 >> 1 ^ 1015621552)).HasColumnType(StringDecoder.Decode(-1925768695 ^ -1925793603));
            b.Property<int>(StringDecoder.Decode(unchecked(-801506769 - 1002174157) ^ -1803616592)).HasColumnType(StringDecoder.Decode(-1336477207 ^ -1336421025));
            b.Property<int>(StringDecoder.Decode(1849251031 ^ 1849225117)).ValueGeneratedOnAdd().HasColumnType(StringDecoder.Decode(312169178 ^ 312114796)).HasDefaultValue(0);
            // Under #nullable disable and without IsRequired, this string column is nullable, and
            // no maximum length is configured for it.
            b.Property<string>(StringDecoder.Decode(660737731 ^ 660810703)).HasColumnType(StringDecoder.Decode(1369794325 ^ 1369752035));
            // The column type string is the only place the decimal's storage is specified; no
            // separate precision call is made.
            b.Property<decimal>(StringDecoder.Decode(912752713 ^ 912664623)).HasColumnType(StringDecoder.Decode(180842398 ^ 180804110));

            // Single-property primary key; keys and indexes are given as property names, not
            // column names.
            b.HasKey(StringDecoder.Decode(unchecked(1661301909 + -1707991268) ^ -46753619));
            // Non-unique index: equal values are allowed, unlike the IsUnique indexes in
            // ConfigureEntity4 to ConfigureEntity6.
            b.HasIndex(StringDecoder.Decode(949194550 ^ 949187300));
            // The two-argument ToTable sets the table name and then the schema; changing either
            // renames or moves the table in the target model.
            b.ToTable(StringDecoder.Decode(2025851006 << 4 ^ -1946124650), StringDecoder.Decode(786876893 ^ 786841147));
        }

        /// <summary>
        /// Configures an entity with an int identity key and five more int properties; no HasIndex
        /// call is made, so only the primary key is declared.
        /// </summary>
        private static void ConfigureEntity2(EntityTypeBuilder b)
        {
            // Same identity-by-default key setup as in ConfigureEntity1.
            b.Property<int>(StringDecoder.Decode(unchecked(-(2124147662)) ^ -2124079314)).ValueGeneratedOnAdd().HasColumnType(StringDecoder.Decode(-1925768695 ^ -1925826881)).HasAnnotation(StringDecoder.Decode(541892188 ^ 541876366), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
            b.Property<int>(StringDecoder.Decode(-1891529897 ^ -1891595267)).HasColumnType(StringDecoder.Decode(-1891529897 ^ -1891588127));
            b.Property<int>(StringDecoder.Decode(143166295 >> 5 ^ 4580980)).HasColumnType(StringDecoder.Decode(1146033171 ^ 1145976997));
            b.Property<int>(StringDecoder.Decode(1490968303 >> 5 ^ 46614943)).HasColumnType(StringDecoder.Decode(1903755265 >> 5 ^ 59434166));
            b.Property<int>(StringDecoder.Decode(516138862 ^ 516037660)).HasColumnType(StringDecoder.Decode(-2143202345 ^ -2143256735));
            b.Property<int>(StringDecoder.Decode(unchecked(-(1729014665)) ^ -1729040631)).HasColumnType(StringDecoder.Decode(-156484809 ^ -156428415)).HasMaxLength(5);

            b.HasKey(StringDecoder.Decode(-1178720995 ^ 504511975 ^ -1481829402));
            b.ToTable(StringDecoder.Decode(1615517602 ^ 1615474492), StringDecoder.Decode(-352623872 << 3 ^ 1474031590));
        }

        /// <summary>
        /// Configures an entity with an int identity key, three other ints and three strings with
        /// maximum lengths 10, 100 and 11; only the 100-length string is required.
        /// </summary>
        private static void ConfigureEntity3(EntityTypeBuilder b)
        {
            b.Property<int>(StringDecoder.Decode(949194550 ^ 949126186)).ValueGeneratedOnAdd().HasColumnType(StringDecoder.Decode(1682418109 ^ 1682343179)).HasAnnotation(StringDecoder.Decode(~1610525603 ^ -1610503538), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
            b.Property<int>(StringDecoder.Decode(unchecked(-(-592037941)) ^ 591941983)).HasColumnType(StringDecoder.Decode(unchecked(-1820088020 - -1252505114) ^ -567643152));
            b.Property<int>(StringDecoder.Decode(-176403808 >> 1 ^ -88111924)).HasColumnType(StringDecoder.Decode(1184348486 ^ 1184273904));
            // Optional string: HasMaxLength(10) records the limit in the model, and without
            // IsRequired the column stays nullable.
            b.Property<string>(StringDecoder.Decode(143166295 >> 5 ^ 4587474)).HasColumnType(StringDecoder.Decode(-1341478738 << 2 ^ -1070892582)).HasMaxLength(10);
            // IsRequired makes this column NOT NULL, so inserting a row with a null here fails at
            // the database.
            b.Property<string>(StringDecoder.Decode(949194550 ^ 949133764)).IsRequired().HasColumnType(StringDecoder.Decode(-812175947 >> 4 ^ -50812597)).HasMaxLength(100);
            b.Property<string>(StringDecoder.Decode(929292630 ^ 929192644)).HasColumnType(StringDecoder.Decode(-925344404 ^ -1564674563 ^ 1785033553)).HasMaxLength(11);
            b.Property<int>(StringDecoder.Decode(-1648748742 ^ -1648694908)).HasColumnType(StringDecoder.Decode(541892188 ^ 541962986));

            b.HasKey(StringDecoder.Decode(1785104776 ^ 1785168532));
            // Non-unique index, so several rows may share the indexed value.
            b.HasIndex(StringDecoder.Decode(575513085 ^ 575496003));
            b.ToTable(StringDecoder.Decode(unchecked(-(2124147662)) ^ -2124092124), StringDecoder.Decode(-1037588336 ^ -1037607050));
        }

        /// <summary>
        /// Configures an entity keyed by a Guid, with five int properties whose column names are
        /// set separately, and a unique single-column index.
        /// </summary>
        private static void ConfigureEntity4(EntityTypeBuilder b)
        {
            // The Guid key is ValueGeneratedOnAdd but carries no identity strategy annotation,
            // unlike the int keys in the first three methods.
            b.Property<Guid>(StringDecoder.Decode(-587964523 ^ -587901815)).ValueGeneratedOnAdd().HasColumnType(StringDecoder.Decode(unchecked(-1037119067 - 126612022) ^ -1163689995));
            // HasColumnName decouples the column name from the property name, so renaming the
            // property leaves the column unchanged. The key and index calls below still refer to
            // property names.
            b.Property<int>(StringDecoder.Decode(1490968303 >> 5 ^ 46600899)).HasColumnName(StringDecoder.Decode(unchecked(-(2124147662)) ^ -2124082024)).HasColumnType(StringDecoder.Decode(-756403321 ^ -756342991));
            b.Property<int>(StringDecoder.Decode(1849251031 ^ 1849209163)).HasColumnName(StringDecoder.Decode(54894405 >> 6 ^ 832595)).HasColumnType(StringDecoder.Decode(unchecked(-1820088020 - -1252505114) ^ -567643152));
            b.Property<int>(StringDecoder.Decode(1624431858 ^ 1624455518)).HasColumnName(StringDecoder.Decode(129212844 << 3 ^ 1033680402)).HasColumnType(StringDecoder.Decode(unchecked(-1012510332 - -777978292) ^ -234586226));
            b.Property<int>(StringDecoder.Decode(unchecked(-(465761626)) ^ -465783670)).HasColumnName(StringDecoder.Decode(-1426130410 ^ -1426112152)).HasColumnType(StringDecoder.Decode(unchecked(1336285738 + 126628939) ^ 1462985411));
            b.Property<int>(StringDecoder.Decode(1338755084 ^ 1338650038)).HasColumnName(StringDecoder.Decode(unchecked(-(-340635918)) ^ 340527718)).HasColumnType(StringDecoder.Decode(1903755265 >> 5 ^ 59434166));

            b.HasKey(StringDecoder.Decode(1801065580 ^ 1801133936));
            // IsUnique makes the database reject a second row with an equal value in the indexed
            // column.
            b.HasIndex(StringDecoder.Decode(unchecked(-(-340635918)) ^ 340545850)).IsUnique();
            b.ToTable(StringDecoder.Decode(unchecked(-1037119067 - 126612022) ^ -1163778063), StringDecoder.Decode(-587964523 ^ -587873745));
        }

        /// <summary>
        /// Configures an entity keyed by a Guid, with a second Guid, two ints and four strings, all
        /// with explicit column names, and a unique index over three properties.
        /// </summary>
        private static void ConfigureEntity5(EntityTypeBuilder b)
        {
            b.Property<Guid>(StringDecoder.Decode(532739503 ^ 489498406 ^ 49076629)).ValueGeneratedOnAdd().HasColumnType(StringDecoder.Decode(-1281751556 ^ -1281645210));
            // This Guid has no value generation, so it is stored as assigned, which is Guid.Empty
            // if it is never set.
            b.Property<Guid>(StringDecoder.Decode(564580472 << 4 ^ 443343430)).HasColumnName(StringDecoder.Decode(1338755084 ^ 1338717874)).HasColumnType(StringDecoder.Decode(-1634287187 << 6 ^ -1515074598));
            b.Property<int>(StringDecoder.Decode(unchecked(-801506769 - 1002174157) ^ -1803558104)).HasColumnName(StringDecoder.Decode(unchecked(935140530 - 1567954119) ^ -632709503)).HasColumnType(StringDecoder.Decode(1785104776 ^ 1785177406));
            b.Property<int>(StringDecoder.Decode(-2010158656 >> 3 ^ -251393810)).HasColumnName(StringDecoder.Decode(1193455899 ^ 1193480327)).HasColumnType(StringDecoder.Decode(54894405 >> 6 ^ 801483));
            // The only required string of this entity; the three strings below lack IsRequired and
            // map to nullable columns.
            b.Property<string>(StringDecoder.Decode(2025851006 << 4 ^ -1946066406)).IsRequired().HasColumnName(StringDecoder.Decode(unchecked(-(-592037941)) ^ 591980231)).HasColumnType(StringDecoder.Decode(unchecked(340824582 + 1503672295) ^ 1844539163));
            b.Property<string>(StringDecoder.Decode(-411386754 ^ -411367434)).HasColumnName(StringDecoder.Decode(1803936374 ^ 1803835902)).HasColumnType(StringDecoder.Decode(-1250162021 ^ -1250055059));
            b.Property<string>(StringDecoder.Decode(-876559173 ^ -876511447)).HasColumnName(StringDecoder.Decode(577325227 ^ 577303353)).HasColumnType(StringDecoder.Decode(unchecked(-29292689 + -1907929680) ^ -1937116183));
            b.Property<string>(StringDecoder.Decode(-1182712544 >> 5 ^ -36849877)).HasColumnName(StringDecoder.Decode(-594518956 ^ -569309477 ^ 42001485)).HasColumnType(StringDecoder.Decode(2021408718 ^ 2021497144));

            b.HasKey(StringDecoder.Decode(-1426130410 ^ -1426067190));
            // Composite unique index: uniqueness applies to the combination, so two rows may share
            // one or two of the three values but not all three. The argument order sets the column
            // order of the index.
            b.HasIndex(
                    StringDecoder.Decode(-785245143 ^ -785122833),
                    StringDecoder.Decode(1421141954 ^ 1421148692),
                    StringDecoder.Decode(unchecked(-986169080 + 2052404474) ^ 1066178120))
                .IsUnique();
            b.ToTable(StringDecoder.Decode(905667364 ^ 905681458), StringDecoder.Decode(-1281751556 ^ -1281648570));
        }

        /// <summary>
        /// Configures an entity keyed by a Guid, with a required string, another Guid and a bool,
        /// and a unique index over two properties.
        /// </summary>
        private static void ConfigureEntity6(EntityTypeBuilder b)
        {
            b.Property<Guid>(StringDecoder.Decode(unchecked(-(465761626)) ^ -465829446)).ValueGeneratedOnAdd().HasColumnType(StringDecoder.Decode(unchecked(-29292689 + -1907929680) ^ -1937115771));
            b.Property<string>(StringDecoder.Decode(-587964523 ^ -587875941)).IsRequired().HasColumnName(StringDecoder.Decode(unchecked(-(1729014665)) ^ -1729038837)).HasColumnType(StringDecoder.Decode(565256669 ^ 565217067));
            b.Property<Guid>(StringDecoder.Decode(-1925768695 ^ -1925791973)).HasColumnName(StringDecoder.Decode(-1250162021 ^ -1250101431)).HasColumnType(StringDecoder.Decode(unchecked(-(2124147662)) ^ -2124041048));
            // Non-nullable bool column with no default value configured, unlike the int columns
            // given HasDefaultValue(0) in ConfigureEntity1.
            b.Property<bool>(StringDecoder.Decode(541892188 ^ 541948028)).HasColumnName(StringDecoder.Decode(unchecked(-(465761626)) ^ -465769314)).HasColumnType(StringDecoder.Decode(-104852532 << 2 ^ -419305882));

            b.HasKey(StringDecoder.Decode(1615517602 ^ 1615584446));
            // Unique over the pair: two rows with the same first value and different second values
            // are accepted, but a repeat of both values is rejected.
            b.HasIndex(
                    StringDecoder.Decode(1490968303 >> 5 ^ 46618597),
                    StringDecoder.Decode(unchecked(-(2022925847)) ^ -2022866969))
                .IsUnique();
            // As in every ConfigureEntity method, the table and schema mapping is the last step.
            b.ToTable(StringDecoder.Decode(~1511129969 ^ -1511235254), StringDecoder.Decode(949194550 ^ 949097100));
        }
    }
}
