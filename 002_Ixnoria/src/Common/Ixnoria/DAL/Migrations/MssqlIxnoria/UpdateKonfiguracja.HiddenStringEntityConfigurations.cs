/*
 * Describes, for Entity Framework Core's SQL Server provider, the shape of ten entity types as
 * seen by a migration class bound to MssqlIxnoriaContext. Each ConfigureEntityN method takes an
 * EntityTypeBuilder and works in the same order: it declares the properties with their CLR types,
 * marks the key as database-generated, and sets column names, column types and required flags. It
 * then names the primary key and any indexes, and maps the table and schema last. The methods
 * share no state, and each name they use comes from z2jc63fLkugS1X8Q9N.tE1kD1vbB called with an
 * integer built from constant arithmetic, so the text exists only at run time. Four types use a
 * short identity key and six use an int identity key.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using SG9KiyIbtdgGDf12qr;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria {
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230428070952_UpdateKonfiguracja")]
    public partial class UpdateKonfiguracja : Migration {
        /// <summary>
        /// Maps an entity with a short identity key, one required string with an explicit column
        /// type, and a byte column; it declares no indexes.
        /// </summary>
        private static void ConfigureEntity1(EntityTypeBuilder b) {
            // ValueGeneratedOnAdd together with the IdentityColumn strategy annotation makes SQL
            // Server assign the value on insert; as a short, the column can hold at most 32,767
            // positive values.
            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262704449))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010853929), SqlServerValueGenerationStrategy.IdentityColumn);

            // IsRequired makes the column NOT NULL; with nullable annotations disabled, a string
            // property would otherwise allow NULL.
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750312229))
                .IsRequired()
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988305737))
                .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745334141));

            // A byte property maps to tinyint on SQL Server, so stored values range from 0 to 255.
            b.Property<byte>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421168698))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-605356976 ^ -605336664));

            // Passing one name to HasKey gives a single-column primary key.
            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156736356));

            // ToTable receives two names: the table first and the schema second.
            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163778223), z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517367760));
        }

        /// <summary>
        /// Maps an entity with a short identity key, two further short columns, a required string
        /// with an explicit type, and two single-column indexes.
        /// </summary>
        private static void ConfigureEntity2(EntityTypeBuilder b) {
            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11622596))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891622545), SqlServerValueGenerationStrategy.IdentityColumn);

            // unchecked is needed because 1,941,137,930 + 1,191,359,655 = 3,132,497,585 exceeds
            // int.MaxValue (2,147,483,647); C# rejects that overflow in a constant expression
            // unless it is unchecked, which wraps the sum modulo 2^32 before the XOR.
            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162369351))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146089465));

            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849224439))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796053660));

            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 592047599))
                .IsRequired()
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801140894))
                .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047996834));

            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048023640));

            // HasIndex with one name and no IsUnique call creates a non-unique index, which speeds
            // lookups on that column but does not prevent duplicate values.
            b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615556522));

            b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215014074));

            // As in every method here, the table and schema are mapped only after the properties,
            // key and indexes.
            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542150551),
                z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714394751));
        }

        /// <summary>
        /// The smallest mapping in the class: a short identity key plus one int column, with no
        /// strings and no indexes.
        /// </summary>
        private static void ConfigureEntity3(EntityTypeBuilder b) {
            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234596316))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281642556), SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281638972))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908051409));

            // unchecked is needed because −2,132,688,470 + −46,072,334 = −2,178,760,804 falls
            // below int.MinValue, and a checked constant expression would fail to compile.
            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116269184));

            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010907697), z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907919229));
        }

        /// <summary>
        /// Follows the same pattern as ConfigureEntity1 (a short identity key, a required typed
        /// string and a byte), except that the byte column gets no explicit name.
        /// </summary>
        private static void ConfigureEntity4(EntityTypeBuilder b) {
            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750240227))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849229039), SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755080696))
                .IsRequired()
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912699067))
                .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39642104));

            // With no HasColumnName call, EF Core names the column after the property by
            // convention.
            b.Property<byte>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215015778));

            // The same integer expression is passed to HasKey in ConfigureEntity5.
            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456897413));

            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338716166), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756366257));
        }

        /// <summary>
        /// The largest mapping: an int identity key, a DateTime, two shorts, nullable and
        /// non-nullable ints, a bool, an optional typed string, a required string, and two indexes.
        /// </summary>
        private static void ConfigureEntity5(EntityTypeBuilder b) {
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60469616))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995501357), SqlServerValueGenerationStrategy.IdentityColumn);

            // DateTime maps to datetime2 on SQL Server by default; as a non-nullable value type,
            // the column is NOT NULL.
            b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251372396))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426111924));

            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745335899))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925717945));

            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988343195))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185892140));

            // int? makes the column nullable, whereas the plain int properties below are NOT NULL.
            b.Property<int?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-106236264 ^ -106213858))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-964961884 ^ -965058298));

            // bool maps to bit on SQL Server.
            b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251374204))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(395842760 - 769562817 ^ -373766947));

            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949106636))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314563222));

            // This nullable int keeps the conventional column name, which is the property name.
            b.Property<int?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845742274 - 212758030 ^ -1058508914));

            // With no IsRequired call, this string column allows NULL, unlike the required string
            // that follows.
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184273126))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162398447))
                .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1463025537));

            // This string is required but has no column type, so the provider uses its default
            // string type, nvarchar(max) on SQL Server when no length is set.
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750219211))
                .IsRequired()
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481789284));

            // The argument is identical to the one in ConfigureEntity4's HasKey call.
            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456897413));

            b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648644260));

            b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-29292689 + -1907929680 ^ -1937117889));

            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648693278),
                z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36897247));
        }

        /// <summary>
        /// Maps an entity with an int identity key, a tinyint, a DateTime, two shorts, two nullable
        /// ints, a required int and an optional typed string, plus two indexes.
        /// </summary>
        private static void ConfigureEntity6(EntityTypeBuilder b) {
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-29292689 + -1907929680 ^ -1937154557))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -754979350), SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<byte>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(49899595 + 1102028902 ^ 1151905977))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 912791));

            b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(395842760 - 769562817 ^ -373764693))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988343265));

            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682313471))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312191124));

            // The column is nullable because the property type is int?.
            b.Property<int?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110774850))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887576916));

            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891884630))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033679990));

            b.Property<int?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755058324))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184319480));

            // An optional string with an explicit column type; NULL is allowed because IsRequired
            // is not called.
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974321152))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591979413))
                .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801168280));

            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928494555))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632750777));

            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110746072));

            // Two non-unique single-column indexes, declared in the same way as in the other
            // indexed entities.
            b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234558854));

            b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033679932));

            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421090668), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250099885));
        }

        /// <summary>
        /// Maps an entity with an int identity key, a short, two optional strings, an int column,
        /// and two indexes.
        /// </summary>
        private static void ConfigureEntity7(EntityTypeBuilder b) {
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925836523))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070921600), SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-106236264 ^ -106213386))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419384260));

            // With neither IsRequired nor HasColumnType, the column is nullable and gets the
            // provider's default string type.
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114688266))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152702353));

            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-15835939 ^ -15735445))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912669059));

            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338667498))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262659547));

            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1462977897));

            // Both indexes cover one column each and do not enforce uniqueness.
            b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193478261));

            b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632701427));

            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234509804),
                z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49096001));
        }

        /// <summary>
        /// Maps an entity with an int identity key, a DateTime, and two non-nullable int columns;
        /// it declares no indexes.
        /// </summary>
        private static void ConfigureEntity8(EntityTypeBuilder b) {
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541955392))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411363770), SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974282896))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250053439));

            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163697509))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312143056));

            // The argument XORs three constants; like every argument here, it is a compile-time
            // constant.
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42001571))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(49899595 + 1102028902 ^ 1151906767));

            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281683744));

            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928543093), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037609168));
        }

        /// <summary>
        /// Maps an entity with an int identity key and a single Guid column.
        /// </summary>
        private static void ConfigureEntity9(EntityTypeBuilder b) {
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974312772))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310021), SqlServerValueGenerationStrategy.IdentityColumn);

            // Guid maps to uniqueidentifier on SQL Server and, as a value type, is NOT NULL; the
            // column keeps the property name.
            b.Property<Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502108951));

            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796075966));

            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912698441),
                z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481840806));
        }

        /// <summary>
        /// Maps an entity with an int identity key, a required string, a required binary value, and
        /// a DateTime.
        /// </summary>
        private static void ConfigureEntity10(EntityTypeBuilder b) {
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-15835939 ^ -15771711))
                .ValueGeneratedOnAdd()
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-964961884 ^ -965053540), SqlServerValueGenerationStrategy.IdentityColumn);

            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767400198))
                .IsRequired()
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010887907));

            // byte[] maps to varbinary(max) on SQL Server by default; IsRequired forbids NULL, but
            // an empty array still satisfies the constraint.
            b.Property<byte[]>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577302769))
                .IsRequired()
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995457795));

            // A non-nullable DateTime, stored as datetime2 unless a column type is given.
            b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59405900))
                .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849223871));

            b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041091284));

            // This entity also ends with its table and schema mapping.
            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369728771), z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047946980));
        }
    }
}
