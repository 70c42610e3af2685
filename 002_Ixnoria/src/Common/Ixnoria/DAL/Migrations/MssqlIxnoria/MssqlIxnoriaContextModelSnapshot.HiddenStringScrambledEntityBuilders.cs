#pragma warning disable 1591

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    partial class MssqlIxnoriaContextModelSnapshot
    {
        private sealed partial class pg
        {
            /// <summary>
            /// Configures an entity with an int identity key, seven date columns (two DateTime,
            /// five DateTime?), four more int columns, four required strings and a long column,
            /// keyed on one property with two non-unique indexes.
            /// </summary>
            internal void acus(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd together with the IdentityColumn strategy annotation makes
                // SQL Server assign this value on insert through an IDENTITY column, so new
                // entities leave it unset and EF Core reads the generated number back after
                // saving.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481829402))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058456106))
                    .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912665201), global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                // Nullability here comes from the CLR type, because none of these date properties
                // call IsRequired. DateTime maps to a NOT NULL column, while each DateTime? below
                // maps to a column that accepts NULL.
                b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932182926))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123231774));
                b.Property<global::System.DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60455850))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285342599));
                b.Property<global::System.DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854469902))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382027564));
                b.Property<global::System.DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473960520))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472445165));
                b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854470044))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801173240));
                b.Property<global::System.DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876542451))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114693142));
                // Constant arithmetic is folded at compile time. Inside unchecked, an overflow
                // wraps around instead of being a compile error. This subtraction gives
                // -761333611, which is within int range, so the folded value is the same either
                // way.
                unchecked
                {
                    b.Property<global::System.DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(72020872 - 833354483 ^ -761316743))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591946913));
                }
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286373120))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517283));
                // IsRequired makes the column NOT NULL. HasMaxLength(20) records a 20-character
                // limit as model metadata alongside the explicit column type.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234597440))
                    .IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908036687))
                    .HasMaxLength(20);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605339790))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037695882));
                // Required strings with no HasMaxLength keep only their explicit column type, so
                // no length limit is recorded in the model for them.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472424245))
                    .IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949101376));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382019684))
                    .IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761309981));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575431297))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515075674));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516056282))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594164901));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419339120))
                    .IsRequired()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928489201));
                unchecked
                {
                    // Here the folding does overflow. -2132688470 + -46072334 is -2178760804,
                    // which is below int.MinValue (-2147483648). Without unchecked the constant
                    // expression would not compile; with it, the sum wraps by 2^32 before the XOR
                    // is applied.
                    b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974315422))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116248888));
                }
                // HasKey and HasIndex take property names as strings, which are matched against
                // the properties configured on this same builder.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891598261));
                // Neither index calls IsUnique, so both allow duplicate values and only support
                // lookups on their columns.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785170210));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4539800));
                // The two-argument ToTable sets the table name first and its schema second.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037653820), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426190936));
            }
            /// <summary>
            /// Configures an entity with an int identity key, one DateTime column, two int columns
            /// and three nullable strings, two of which are fixed-length, plus one unique index.
            /// </summary>
            internal void acut(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                unchecked
                {
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610588352))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -754980044))
                        .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(72020872 - 833354483 ^ -761310547), global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                }
                b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262706225))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575409513));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114665096))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310491));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803567678))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411365224));
                // This string has no IsRequired call, so its column accepts NULL. IsFixedLength
                // with HasMaxLength(10) describes a column of exactly 10 characters rather than
                // one of up to 10.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695602553))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876530357))
                    .IsFixedLength()
                    .HasMaxLength(10);
                // Same fixed-length pattern as above, with the length set to 11 characters.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761314553))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201737594))
                    .IsFixedLength()
                    .HasMaxLength(11);
                // Unlike the two columns above, this one is variable length with a 14-character
                // limit. It is also nullable.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803836596))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624452846))
                    .HasMaxLength(14);
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905603128));
                // IsUnique makes the database reject a second row that carries the same value in
                // the indexed column.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022859805))
                    .IsUnique();
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426064846), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49095991));
            }
            /// <summary>
            /// Configures an entity with a short identity key, a required string and a byte. The
            /// string and the byte each map to an explicitly named column, and the entity has no
            /// indexes.
            /// </summary>
            internal void acuu(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                unchecked
                {
                    // A short identity key holds at most 32767 generated values, because the CLR
                    // short type cannot represent anything larger.
                    b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46660075))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1820088020 - -1252505114 ^ -567643250))
                        .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591946253), global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                }
                unchecked
                {
                    // HasColumnName separates the database column name from the property name.
                    // Code and LINQ queries use the property name, while the generated SQL uses
                    // the column name.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^ -450017919))
                        .IsRequired()
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046167448))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605336304));
                }
                // byte is a non-nullable CLR type, so this column is NOT NULL even without
                // IsRequired.
                b.Property<byte>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745333701))
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110771516))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605352344));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731958374));
                // Table name and schema, set the same way as in the other methods.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605420434), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565302805));
            }
            /// <summary>
            /// Configures an entity with a short identity key, two short columns and a required
            /// string, all three mapped to explicit column names, with two non-unique indexes.
            /// </summary>
            internal void acuv(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786940609))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615592298))
                    .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930596), global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                // Both short properties are non-nullable and are stored under column names that
                // differ from their property names.
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786919893))
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624385304))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340565446));
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767312900))
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286439824))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338696900));
                // Required string stored under its own column name. It has no length facet, so
                // only the explicit column type constrains it.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79758638))
                    .IsRequired()
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41972861))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36849393));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577258423));
                // Two separate single-property indexes, neither unique, so repeated values are
                // allowed in both columns.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336458783));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796103810));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110692922), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440139575));
            }
            /// <summary>
            /// Configures an entity with a short identity key and one int column mapped to an
            /// explicit name, with a primary key and a table but no indexes.
            /// </summary>
            internal void acuw(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929229386))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058423304))
                    .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946079784), global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                unchecked
                {
                    // Non-nullable int stored under a column name that differs from the property
                    // name. The unchecked block around it only affects how the constant arithmetic
                    // is folded.
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988343171))
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163696347))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605335370));
                }
                // Primary key on the single named property. This entity defines no other index.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4542278));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928543399), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803883966));
            }
            /// <summary>
            /// Configures an entity with a short identity key, a required string mapped to an
            /// explicit column name, and a byte column, with no indexes.
            /// </summary>
            internal void acux(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50824761))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411332426))
                    .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803831374), global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                unchecked
                {
                    // IsRequired makes this string column NOT NULL, and HasColumnName maps it to a
                    // column name of its own.
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995530447))
                        .IsRequired()
                        .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973107877))
                        .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(72020872 - 833354483 ^ -761313165));
                }
                // This byte property has no HasColumnName call, so its column takes the property
                // name.
                b.Property<byte>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511240842))
                    .HasColumnType(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15749403));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338688272));
                // The last mapping: table name and schema for this entity, given as the same pair
                // of strings as in every other method.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1693982990), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50756333));
            }
        }
    }
}
#pragma warning restore 1591
