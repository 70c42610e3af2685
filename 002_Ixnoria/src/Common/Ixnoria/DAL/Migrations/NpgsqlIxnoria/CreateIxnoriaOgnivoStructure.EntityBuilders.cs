/*
 * Describes, for EF Core's model builder, the shape of several tables in a migration. Each
 * Configure method receives an untyped EntityTypeBuilder and declares properties with their CLR
 * types, nullability, lengths, column names and store types, then the primary key, any indexes,
 * and the table name with its schema. Every property, key, index, table and schema name comes from
 * EncryptedStrings.Get, called with an integer built from a constant expression. The methods share
 * no state and return nothing; they only change the builder passed in, and none relies on another
 * having run first.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Declares thirteen properties: six int, three DateTime, one decimal and three
            /// required strings. It then sets the key, adds two single-column indexes and names the
            /// table and schema.
            /// </summary>
            internal void ConfigureEntityG(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd marks this int as produced by the store on insert. While the
                // CLR value is still the default 0, EF leaves it out of the INSERT and reads back
                // the value the database generates.
                b.Property<int>(EncryptedStrings.Get(1785104776 ^ 1785168532))
                    .ValueGeneratedOnAdd();

                // A non-nullable DateTime maps to a NOT NULL column, so an unset value is saved as
                // DateTime.MinValue rather than NULL.
                b.Property<DateTime>(EncryptedStrings.Get(-104852532 << 2 ^ -419303410));

                b.Property<DateTime>(EncryptedStrings.Get(542144361 ^ 542209285));

                b.Property<DateTime>(EncryptedStrings.Get(-176403808 >> 1 ^ -88106484));

                b.Property<int>(EncryptedStrings.Get((-1402531938 - -428151298) ^ -974315254));

                // IsRequired makes this string column NOT NULL. Strings declared without it, as
                // most in ConfigureEntityH are, map to nullable columns.
                b.Property<string>(EncryptedStrings.Get(-1440104191 ^ -1440169479)).IsRequired();

                // No precision or scale is set, so the provider's default decimal mapping decides
                // how many digits the column keeps.
                b.Property<decimal>(EncryptedStrings.Get(516138862 ^ 516038060));

                b.Property<string>(EncryptedStrings.Get(~-1314594177 ^ 1314533940))
                    .IsRequired();

                b.Property<int>(EncryptedStrings.Get(907967387 ^ 908051685));

                b.Property<int>(EncryptedStrings.Get(-1925768695 ^ -1925798483));

                b.Property<int>(EncryptedStrings.Get(1502184601 ^ 1502100311));

                b.Property<string>(EncryptedStrings.Get(-1037588336 ^ -1037663440)).IsRequired();

                b.Property<int>(EncryptedStrings.Get((-801506769 - 1002174157) ^ -1803567992));

                b.HasKey(EncryptedStrings.Get(973167703 ^ 973100875));

                // Each HasIndex call takes a single name, so this and the next call create two
                // separate non-unique indexes rather than one composite index.
                b.HasIndex(EncryptedStrings.Get((-1409353714 + 613342032) ^ -796077068));

                b.HasIndex(EncryptedStrings.Get(-1709170227 >> 1 ^ -854519778));

                // The second argument to ToTable is the schema, so the table is created under that
                // schema rather than the connection's default one.
                b.ToTable(EncryptedStrings.Get(-11555808 ^ -11621346), EncryptedStrings.Get(~-767425573 ^ 767363994));
            }

            /// <summary>
            /// Declares a wide entity: three int and two DateTime columns, nineteen strings of
            /// which only one is required, six bools and two longs. Four of the strings are limited
            /// to 20 characters. It ends with a key, one index and the table mapping.
            /// </summary>
            internal void ConfigureEntityH(EntityTypeBuilder b)
            {
                b.Property<int>(EncryptedStrings.Get(1490968303 >> 5 ^ 46660075))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(EncryptedStrings.Get(-925344404 ^ -1564674563 ^ 1785047805));

                b.Property<DateTime>(EncryptedStrings.Get(-1281751556 ^ -1281641942));

                b.Property<string>(EncryptedStrings.Get(-785245143 ^ -785179003));

                b.Property<string>(EncryptedStrings.Get(-1988234683 ^ -1988300651));

                b.Property<string>(EncryptedStrings.Get(887546358 ^ 887612162));

                b.Property<string>(EncryptedStrings.Get(371786285 >> 1 ^ 185958924));

                b.Property<string>(EncryptedStrings.Get((-1012510332 - -777978292) ^ -234598278));

                b.Property<string>(EncryptedStrings.Get(-1341478738 << 2 ^ -1070882350));

                b.Property<int>(EncryptedStrings.Get(594251843 ^ 594186473));

                // A non-nullable bool gives a NOT NULL column; an unset flag is saved as false,
                // not NULL.
                b.Property<bool>(EncryptedStrings.Get((1597182489 - 1140349312) ^ 456882333));

                // HasMaxLength(20) caps this column at 20 characters. The cap is enforced by the
                // database when saving, so a 21-character value fails the save instead of being
                // cut short.
                b.Property<string>(EncryptedStrings.Get(1490968303 >> 5 ^ 46657725))
                    .HasMaxLength(20);

                b.Property<string>(EncryptedStrings.Get((-29292689 + -1907929680) ^ -1937140475))
                    .HasMaxLength(20);

                b.Property<string>(EncryptedStrings.Get(542144361 ^ 542209355))
                    .HasMaxLength(20);

                b.Property<string>(EncryptedStrings.Get(-104852532 << 2 ^ -419328140))
                    .HasMaxLength(20);

                b.Property<bool>(EncryptedStrings.Get(-26411218 ^ -1924712244 ^ 1932134288));

                b.Property<bool>(EncryptedStrings.Get(-1130763393 ^ -1130877969));

                b.Property<string>(EncryptedStrings.Get((1597182489 - 1140349312) ^ 456882211));

                b.Property<bool>(EncryptedStrings.Get(565256669 ^ 565240125));

                b.Property<bool>(EncryptedStrings.Get((-1039249410 - 803696235) ^ -1842929511));

                b.Property<bool>(EncryptedStrings.Get(1114731138 ^ 1114682298));

                // A long column holds 64-bit values, which is needed for anything above int's
                // limit of 2,147,483,647.
                b.Property<long>(EncryptedStrings.Get(1269457862 >> 5 ^ 39621226));

                b.Property<long>(EncryptedStrings.Get(1010942481 ^ 1010876567));

                b.Property<string>(EncryptedStrings.Get(312169178 ^ 312103252));

                b.Property<string>(EncryptedStrings.Get((-1409353714 + 613342032) ^ -796077848));

                b.Property<string>(EncryptedStrings.Get(1193455899 ^ 1193521915));

                b.Property<string>(EncryptedStrings.Get(973167703 ^ 973101147));

                // This is the only string in the entity marked IsRequired, so it is the only NOT
                // NULL text column here.
                b.Property<string>(EncryptedStrings.Get(~1928578182 ^ -1928523559))
                    .IsRequired();

                b.Property<int>(EncryptedStrings.Get(1152740877 ^ 1152700903));

                b.Property<string>(EncryptedStrings.Get(-587964523 ^ -587899987));

                b.Property<string>(EncryptedStrings.Get(532739503 ^ 489498406 ^ 49075927));

                b.Property<string>(EncryptedStrings.Get(-465761626 ^ -465777902));

                b.HasKey(EncryptedStrings.Get(912752713 ^ 912690005));

                b.HasIndex(EncryptedStrings.Get(907888821 ^ 907823135));

                b.ToTable(EncryptedStrings.Get(1338755084 ^ 1338720252), EncryptedStrings.Get(~-1314594177 ^ 1314646590));
            }

            /// <summary>
            /// Mixes two required DateTime columns with five nullable DateTime? columns, and adds
            /// ints, required strings and one long, followed by a key and two indexes.
            /// </summary>
            internal void ConfigureEntityI(EntityTypeBuilder
                b)
            {
                b.Property<int>(EncryptedStrings.Get(-156484809 ^ -156422101))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(EncryptedStrings.Get(1046090090 ^ 1046156038));

                // DateTime? maps to a nullable column, so NULL can be stored, unlike the
                // non-nullable DateTime properties in this entity.
                b.Property<DateTime?>(EncryptedStrings.Get(-11555808 ^ -11637254));

                b.Property<DateTime?>(EncryptedStrings.Get(~-1314594177 ^ 1314578324));

                b.Property<DateTime?>(EncryptedStrings.Get(1995523349 ^ 1995474781));

                b.Property<DateTime>(EncryptedStrings.Get(1421141954 ^ 1421157696));

                b.Property<DateTime?>(EncryptedStrings.Get(1785104776 ^ 1785154366));

                b.Property<DateTime?>(EncryptedStrings.Get(887546358 ^ 887563034));

                b.Property<int>(EncryptedStrings.Get(-1285495585 << 3 ^ -1694095790));

                // This column is both NOT NULL and capped at 20 characters, so an empty string is
                // accepted but null and 21 or more characters are not.
                b.Property<string>(EncryptedStrings.Get(-785245143 ^ -785179439)).IsRequired()
                    .HasMaxLength(20);

                b.Property<int>(EncryptedStrings.Get((72020872 - 833354483) ^ -761316425));

                b.Property<string>(EncryptedStrings.Get(532739503 ^ 489498406 ^ 49025477)).IsRequired();

                b.Property<string>(EncryptedStrings.Get(1152740877 ^ 1152691665)).IsRequired();

                b.Property<int>(EncryptedStrings.Get(-2143202345 ^ -2143252309));

                b.Property<int>(EncryptedStrings.Get(517378072 ^ 517428140));

                b.Property<string>(EncryptedStrings.Get(-876559173 ^ -876482789))
                    .IsRequired();

                // The only 64-bit column in this entity; the other numeric properties are int.
                b.Property<long>(EncryptedStrings.Get(786876893 ^ 786941983));

                b.HasKey(EncryptedStrings.Get(541892188 ^ 541955392));

                b.HasIndex(EncryptedStrings.Get(-1729014665 ^ -1729080099));

                b.HasIndex(EncryptedStrings.Get(-116377224 ^ 1317394974 ^ -1214979420));

                b.ToTable(EncryptedStrings.Get(2025851006 << 4 ^ -1946056780), EncryptedStrings.Get(1010942481 ^ 1010906543));
            }

            /// <summary>
            /// Declares a generated int, a DateTime, two ints and three length-limited strings, two
            /// of them fixed-width. It adds a unique index.
            /// </summary>
            internal void ConfigureEntityJ(EntityTypeBuilder b)
            {
                b.Property<int>(EncryptedStrings.Get(unchecked(1941137930 - -1191359655) ^ -1162406483))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(EncryptedStrings.Get(1421141954 ^ 1421206958));

                b.Property<int>(EncryptedStrings.Get(887546358 ^ 887612412));

                b.Property<int>(EncryptedStrings.Get(1152740877 ^ 1152700589));

                // IsFixedLength with HasMaxLength(10) gives a fixed-width column of 10 characters.
                // A 7-character value is stored padded with 3 trailing spaces.
                b.Property<string>(EncryptedStrings.Get(-263795672 ^ -263751776))
                    .IsFixedLength()
                    .HasMaxLength(10);

                b.Property<string>(EncryptedStrings.Get(-26411218 ^ -1924712244 ^ 1932164208))
                    .IsFixedLength()
                    .HasMaxLength(11);

                // Not fixed-length, so values up to 14 characters are stored at their own length
                // without padding.
                b.Property<string>(EncryptedStrings.Get(542144361 ^ 542230955))
                    .HasMaxLength(14);

                b.HasKey(EncryptedStrings.Get(1046090090 ^ 1046157942));

                // This uses the same key expression as the second int property above. IsUnique
                // makes the database reject an insert or update that would repeat a value already
                // in the indexed column.
                b.HasIndex(EncryptedStrings.Get(887546358 ^ 887612412)).IsUnique();

                b.ToTable(EncryptedStrings.Get((-986169080 + 2052404474) ^ 1066169894), EncryptedStrings.Get(-1130763393 ^ -1130816319));
            }

            /// <summary>
            /// Declares a table with a short generated property, one required string with an
            /// explicit column name and store type, and one byte column.
            /// </summary>
            internal void ConfigureEntityK(EntityTypeBuilder b)
            {
                // A short that is generated on add can only count up to 32,767. Generated values
                // past that no longer fit the CLR type.
                b.Property<short>(EncryptedStrings.Get(1624431858 ^ 1624496110))
                    .ValueGeneratedOnAdd();

                // HasColumnName lets the database column name differ from the property name.
                // HasColumnType fixes the store type instead of letting the provider pick one for
                // string.
                b.Property<string>(EncryptedStrings.Get(1123189898 ^ 1123197264))
                    .IsRequired()
                    .HasColumnName(EncryptedStrings.Get(-726989619 - 573191747 ^ -1300111240))
                    .HasColumnType(EncryptedStrings.Get(-1634287187 << 6 ^ -1515070976));

                // A byte property holds only 0 to 255, and the column is mapped under the name
                // given here.
                b.Property<byte>(EncryptedStrings.Get((-1409353714 + 613342032) ^ -796105562))
                    .HasColumnName(EncryptedStrings.Get(54894405 >> 6 ^ 827781));

                b.HasKey(EncryptedStrings.Get(-1925768695 ^ -1925836523));

                b.ToTable(EncryptedStrings.Get(1336285738 + 126628939 ^ 1462941259), EncryptedStrings.Get(891858092 ^ 891837284));
            }

            /// <summary>
            /// Declares a short generated property, two short columns and one required typed
            /// string, all mapped to explicit column names. It adds two indexes.
            /// </summary>
            internal void ConfigureEntityL(EntityTypeBuilder b)
            {
                b.Property<short>(EncryptedStrings.Get(unchecked(1941137930 - -1191359655) ^ -1162406483))
                    .ValueGeneratedOnAdd();

                // The property and its column get names from different key expressions, so code
                // refers to the property name while SQL sees the column name.
                b.Property<short>(EncryptedStrings.Get(786876893 ^ 786919893))
                    .HasColumnName(EncryptedStrings.Get(929292630 ^ 929241788));

                b.Property<short>(EncryptedStrings.Get(-931240324 << 5 ^ 265123744))
                    .HasColumnName(EncryptedStrings.Get(1624431858 ^ 1624383688));

                b.Property<string>(EncryptedStrings.Get(-1695640817 ^ -1695631659)).IsRequired()
                    .HasColumnName(EncryptedStrings.Get(-1729014665 ^ -1729070459))
                    .HasColumnType(EncryptedStrings.Get(-1341478738 << 2 ^ -1070919074));

                b.HasKey(EncryptedStrings.Get((-1409353714 + 613342032) ^ -796075966));

                // Like the other entities, this declares two separate single-column indexes,
                // neither of them unique.
                b.HasIndex(EncryptedStrings.Get(-1130763393 ^ -1130867849));

                b.HasIndex(EncryptedStrings.Get(887546358 ^ 887577046));

                b.ToTable(EncryptedStrings.Get(-352623872 << 3 ^ 1474027774), EncryptedStrings.Get(~-2110678725 ^ 2110689548));
            }

            /// <summary>
            /// The smallest entity: a short generated property and one int mapped to a renamed
            /// column, then the key and table.
            /// </summary>
            internal void ConfigureEntityM(EntityTypeBuilder b)
            {
                b.Property<short>(EncryptedStrings.Get(-2010158656 >> 3 ^ -251337180))
                    .ValueGeneratedOnAdd();

                b.Property<int>(EncryptedStrings.Get(-1182712544 >> 5 ^ -36851247))
                    .HasColumnName(EncryptedStrings.Get(1803936374 ^ 1803835964));

                b.HasKey(EncryptedStrings.Get(-1336477207 ^ -1336413451));

                b.ToTable(EncryptedStrings.Get(~-2110678725 ^ 2110693092), EncryptedStrings.Get(542144361 ^ 542146721));
            }

            /// <summary>
            /// Declares a short generated property, a required string with an explicit column name
            /// and store type, and one byte column.
            /// </summary>
            internal void ConfigureEntityN(EntityTypeBuilder b)
            {
                b.Property<short>(EncryptedStrings.Get(-1891529897 ^ -1891598261))
                    .ValueGeneratedOnAdd();

                b.Property<string>(EncryptedStrings.Get((-845742274 - 212758030) ^ -1058491158)).IsRequired()
                    .HasColumnName(EncryptedStrings.Get(~-1286438827 ^ 1286361432))
                    .HasColumnType(EncryptedStrings.Get(54894405 >> 6 ^ 829083));

                // With no HasColumnName call, this byte column takes the property's own name in
                // the database.
                b.Property<byte>(EncryptedStrings.Get(371786285 >> 1 ^ 185939694));

                b.HasKey(EncryptedStrings.Get(-2143202345 ^ -2143266613));

                b.ToTable(EncryptedStrings.Get(1801065580 ^ 1801120870), EncryptedStrings.Get(660737731 ^ 660797707));
            }

            /// <summary>
            /// Declares a generated int, a renamed DateTime, two renamed shorts, two nullable ints,
            /// a bool, an int and two strings. It adds a key and two indexes.
            /// </summary>
            internal void ConfigureEntityO(EntityTypeBuilder b)
            {
                b.Property<int>(EncryptedStrings.Get(1152740877 ^ 1152673041)).ValueGeneratedOnAdd();

                b.Property<DateTime>(EncryptedStrings.Get(1803936374 ^ 1803834330)).HasColumnName(EncryptedStrings.Get(1502184601 ^ 1502100675));

                b.Property<short>(EncryptedStrings.Get(~1928578182 ^ -1928494305))
                    .HasColumnName(EncryptedStrings.Get(905667364 ^ 905681258));

                b.Property<short>(EncryptedStrings.Get(-106236264 ^ -106213704))
                    .HasColumnName(EncryptedStrings.Get(565256669 ^ 565304807));

                // int? maps to a nullable column, so rows may leave this value as NULL, unlike the
                // non-nullable int at the top.
                b.Property<int?>(EncryptedStrings.Get(-964961884 ^ -965058270))
                    .HasColumnName(EncryptedStrings.Get(~-1286438827 ^ 1286391560));

                b.Property<bool>(EncryptedStrings.Get(-1285384467 ^ -1285345711))
                    .HasColumnName(EncryptedStrings.Get(~-2110678725 ^ 2110774814));

                b.Property<int>(EncryptedStrings.Get(~-1314594177 ^ 1314563450))
                    .HasColumnName(EncryptedStrings.Get(1731894650 ^ 1731929196));

                // A second nullable int. It has no HasColumnName, so its column keeps the property
                // name.
                b.Property<int?>(EncryptedStrings.Get((-1037119067 - 126612022) ^ -1163779631));

                // Without IsRequired this typed string column accepts NULL. Its store type is set
                // explicitly, as in the other entities that use HasColumnType.
                b.Property<string>(EncryptedStrings.Get(-29292689 + -1907929680 ^ -1937146177))
                    .HasColumnName(EncryptedStrings.Get(564580472 << 4 ^ 443296800))
                    .HasColumnType(EncryptedStrings.Get(-1695640817 ^ -1695603973));

                // Required and renamed, but with no HasColumnType, so the provider chooses the
                // store type for this string.
                b.Property<string>(EncryptedStrings.Get(565256669 ^ 565221609))
                    .IsRequired()
                    .HasColumnName(EncryptedStrings.Get(-756403321 ^ -756311071));

                b.HasKey(EncryptedStrings.Get(-1285384467 ^ -1285317135));

                b.HasIndex(EncryptedStrings.Get(-964961884 ^ -965058110));

                b.HasIndex(EncryptedStrings.Get(-116377224 ^ 1317394974 ^ -1215014074));

                // Maps the entity to its table and schema, as every method in this class does as
                // its last step.
                b.ToTable(EncryptedStrings.Get(-2124147662 ^ -2124092182), EncryptedStrings.Get(-411386754 ^ -411415626));
            }
        }
    }
}
