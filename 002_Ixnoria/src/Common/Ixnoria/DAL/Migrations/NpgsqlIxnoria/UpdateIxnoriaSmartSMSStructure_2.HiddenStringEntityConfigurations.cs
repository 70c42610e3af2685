/*
 * Describes eight entity types of an EF Core model for PostgreSQL through the Npgsql provider.
 * Each one has its own static method, which takes that entity's builder and declares its
 * properties, primary key, any indexes, and its table and schema. Every name and column type is
 * fetched at run time from ProtectedStrings.Get, using an integer built from a constant
 * expression. The methods return nothing, share no fields and touch only the builder passed in, so
 * none depends on another having run.
 */
#region

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using StringProtection;

#endregion

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <summary>
        /// Maps an entity with an int primary-key candidate generated by the database, a required
        /// string, a required byte array and a timestamp-like DateTime.
        /// </summary>
        private static void ConfigureTargetEntity1(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd together with the Npgsql IdentityByDefaultColumn strategy makes
            // PostgreSQL fill this column as an identity column that still accepts an explicitly
            // supplied value on insert.
            b.Property<int>(ProtectedStrings.Get(1661301909 + -1707991268 ^ -46753619))
             .ValueGeneratedOnAdd()
             .HasColumnType(ProtectedStrings.Get(1336285738 + 126628939 ^ 1462985411))
             .HasAnnotation(ProtectedStrings.Get(-785245143 ^ -785194245),
                            NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // IsRequired makes the string column NOT NULL, and HasColumnName maps it to a column
            // whose name comes from its own lookup, separate from the property name.
            b.Property<string>(ProtectedStrings.Get(~-1262640222 ^ 1262631295))
             .IsRequired()
             .HasColumnName(ProtectedStrings.Get(912752713 ^ 912699067))
             .HasColumnType(ProtectedStrings.Get(541892188 ^ 541931690));

            // The byte array is also marked required, so saving an entity with a null array here
            // fails at the database.
            b.Property<byte[]>(ProtectedStrings.Get(1661301909 + -1707991268 ^ -46781461))
             .IsRequired()
             .HasColumnName(ProtectedStrings.Get(1146033171 ^ 1145967621))
             .HasColumnType(ProtectedStrings.Get(244180584 - 1994483559 ^ -1750215095));

            // DateTime is a non-nullable value type, so this column is NOT NULL even without
            // IsRequired.
            b.Property<DateTime>(ProtectedStrings.Get(-925344404 ^ -1564674563 ^ 1785009885))
             .HasColumnName(ProtectedStrings.Get(-1925768695 ^ -1925798815))
             .HasColumnType(ProtectedStrings.Get(833009074 ^ 833033990));

            // The key is given by name as a single string, so it is a single-column primary key.
            b.HasKey(ProtectedStrings.Get(~1511129969 ^ -1511196782));

            // The two-argument ToTable overload takes the table name first and the schema name
            // second.
            b.ToTable(ProtectedStrings.Get(660737731 ^ 660803285), ProtectedStrings.Get(-1440104191 ^ -1440137567));
        }

        /// <summary>
        /// Maps an entity whose Guid property is generated on add. Unlike the int properties here,
        /// it carries no identity annotation, because identity columns apply only to integer types.
        /// </summary>
        private static void ConfigureTargetEntity2(EntityTypeBuilder b)
        {
            b.Property<Guid>(ProtectedStrings.Get(-435779068 - 319308338 ^ -755020594))
             .ValueGeneratedOnAdd()
             .HasColumnType(ProtectedStrings.Get(-745362493 ^ -745338023));

            b.Property<string>(ProtectedStrings.Get(1801065580 ^ 1801089358))
             .IsRequired()
             .HasColumnName(ProtectedStrings.Get(-745362493 ^ -745384943))
             .HasColumnType(ProtectedStrings.Get(541892188 ^ 541931690));

            b.Property<DateTime>(ProtectedStrings.Get(-11555808 ^ -11640814))
             .HasColumnName(ProtectedStrings.Get(1849251031 ^ 1849202835))
             .HasColumnType(ProtectedStrings.Get(-268805062 + -1445576177 ^ -1714340611));

            // This second Guid property is not marked as generated, so its value must come from
            // the application on every insert.
            b.Property<Guid>(ProtectedStrings.Get(-15835939 ^ -15757127))
             .HasColumnName(ProtectedStrings.Get(1336285738 + 126628939 ^ 1462993417))
             .HasColumnType(ProtectedStrings.Get(-2124147662 ^ -2124041048));

            b.Property<int>(ProtectedStrings.Get(-1039249410 - 803696235 ^ -1842926335))
             .HasColumnName(ProtectedStrings.Get(912752713 ^ 912674017))
             .HasColumnType(ProtectedStrings.Get(-1402531938 - -428151298 ^ -974320362));

            // This is a required string with an explicit column name, so a null value is rejected
            // when saving.
            b.Property<string>(ProtectedStrings.Get(866891052 - 533823279 ^ 333183299))
             .IsRequired()
             .HasColumnName(ProtectedStrings.Get(2021408718 ^ 2021520150))
             .HasColumnType(ProtectedStrings.Get(1849251031 ^ 1849225761));

            b.HasKey(ProtectedStrings.Get(1903755265 >> 5 ^ 59425564));

            // Both the table and schema arguments come from lookups, just as in every other method
            // here.
            b.ToTable(ProtectedStrings.Get(340824582 + 1503672295 ^ 1844561103), ProtectedStrings.Get(-1012510332 - -777978292 ^ -234509160));
        }

        /// <summary>
        /// Maps a small entity with an identity-generated int and two strings. Neither string is
        /// marked required, so both columns allow NULL.
        /// </summary>
        private static void ConfigureTargetEntity3(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(1046090090 ^ 1046157942))
             .ValueGeneratedOnAdd()
             .HasColumnType(ProtectedStrings.Get(~-767425573 ^ 767348882))
             .HasAnnotation(ProtectedStrings.Get(-435779068 - 319308338 ^ -755058432),
                            NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // Without IsRequired, EF Core treats a string property as optional, so rows may store
            // NULL here.
            b.Property<string>(ProtectedStrings.Get(-845742274 - 212758030 ^ -1058460874))
             .HasColumnType(ProtectedStrings.Get(129212844 << 3 ^ 1033677718));

            b.Property<string>(ProtectedStrings.Get(-1085171553 >> 2 ^ -271197177))
             .HasColumnType(ProtectedStrings.Get(180842398 ^ 180799848));

            b.HasKey(ProtectedStrings.Get(-1925768695 ^ -1925836523));

            b.ToTable(ProtectedStrings.Get(1490968303 >> 5 ^ 46533283), ProtectedStrings.Get(-1648748742 ^ -1648695142));
        }

        /// <summary>
        /// Maps an entity keyed by a generated Guid, with two DateTime properties, an int, a
        /// required string, an optional string, a non-generated Guid and one index.
        /// </summary>
        private static void ConfigureTargetEntity4(EntityTypeBuilder b)
        {
            b.Property<Guid>(ProtectedStrings.Get(-15835939 ^ -15771711))
             .ValueGeneratedOnAdd()
             .HasColumnType(ProtectedStrings.Get(1731894650 ^ 1731935712));

            b.Property<DateTime>(ProtectedStrings.Get(-1039249410 - 803696235 ^ -1842877327))
             .HasColumnName(ProtectedStrings.Get(-1648748742 ^ -1648674030))
             .HasColumnType(ProtectedStrings.Get(-263795672 ^ -263754084));

            b.Property<DateTime>(ProtectedStrings.Get(54894405 >> 6 ^ 843269))
             .HasColumnType(ProtectedStrings.Get(-1250162021 ^ -1250056145));

            b.Property<int>(ProtectedStrings.Get(2021408718 ^ 2021521240))
             .HasColumnType(ProtectedStrings.Get(-964961884 ^ -965020398));

            // This string is required, while the next string property is optional; the difference
            // shows only in the presence of IsRequired.
            b.Property<string>(ProtectedStrings.Get(577325227 ^ 577273873))
             .IsRequired()
             .HasColumnType(ProtectedStrings.Get(-1693185310 - -1243174265 ^ -450050387));

            b.Property<string>(ProtectedStrings.Get(-116377224 ^ 1317394974 ^ -1215026294))
             .HasColumnType(ProtectedStrings.Get(~1610525603 ^ -1610550614));

            b.Property<Guid>(ProtectedStrings.Get(-1693185310 - -1243174265 ^ -450075019))
             .HasColumnType(ProtectedStrings.Get(-1709170227 >> 1 ^ -854478724));

            b.HasKey(ProtectedStrings.Get(-1709170227 >> 1 ^ -854516742));

            // HasIndex without IsUnique creates a plain, non-unique index, so duplicate values in
            // the indexed column are allowed.
            b.HasIndex(ProtectedStrings.Get(-1037588336 ^ -1037652290));

            b.ToTable(ProtectedStrings.Get(516138862 ^ 516072330), ProtectedStrings.Get(592037941 ^ 591973553));
        }

        /// <summary>
        /// Maps an entity keyed by a generated Guid, with a DateTime, two required strings and a
        /// unique index.
        /// </summary>
        private static void ConfigureTargetEntity5(EntityTypeBuilder b)
        {
            b.Property<Guid>(ProtectedStrings.Get(575513085 ^ 575449825))
             .ValueGeneratedOnAdd()
             .HasColumnType(ProtectedStrings.Get(-1336477207 ^ -1336452749));

            b.Property<DateTime>(ProtectedStrings.Get(1801065580 ^ 1801132430))
             .HasColumnName(ProtectedStrings.Get(-1693185310 - -1243174265 ^ -450081677))
             .HasColumnType(ProtectedStrings.Get(395842760 - 769562817 ^ -373760333));

            b.Property<string>(ProtectedStrings.Get(244180584 - 1994483559 ^ -1750223337))
             .IsRequired()
             .HasColumnType(ProtectedStrings.Get(-594518956 ^ -569309477 ^ 42007673));

            b.Property<string>(ProtectedStrings.Get(49899595 + 1102028902 ^ 1151864341))
             .IsRequired()
             .HasColumnType(ProtectedStrings.Get(-2010158656 >> 3 ^ -251376690));

            b.HasKey(ProtectedStrings.Get(-986169080 + 2052404474 ^ 1066171678));

            // IsUnique turns this into a unique index. Inserting or updating a row so that two
            // rows share the indexed value fails with a database constraint error.
            b.HasIndex(ProtectedStrings.Get(-1037588336 ^ -1037652428)).IsUnique();

            b.ToTable(ProtectedStrings.Get(-594518956 ^ -569309477 ^ 41967105), ProtectedStrings.Get(-1182712544 >> 5 ^ -36893331));
        }

        /// <summary>
        /// Maps an entity with a generated Guid, a DateTime, two non-generated Guids, two ints and
        /// two separate single-column non-unique indexes.
        /// </summary>
        private static void ConfigureTargetEntity6(EntityTypeBuilder b)
        {
            b.Property<Guid>(ProtectedStrings.Get(1903755265 >> 5 ^ 59425564))
             .ValueGeneratedOnAdd()
             .HasColumnType(ProtectedStrings.Get(-11555808 ^ -11662150));

            b.Property<DateTime>(ProtectedStrings.Get(1903755265 >> 5 ^ 59426274))
             .HasColumnName(ProtectedStrings.Get(594251843 ^ 594197611))
             .HasColumnType(ProtectedStrings.Get(973167703 ^ 973143779));

            b.Property<Guid>(ProtectedStrings.Get(-1250162021 ^ -1250095741))
             .HasColumnType(ProtectedStrings.Get(1123189898 ^ 1123230736));

            b.Property<int>(ProtectedStrings.Get(~-1262640222 ^ 1262704505))
             .HasColumnType(ProtectedStrings.Get(-1891529897 ^ -1891588127));

            b.Property<Guid>(ProtectedStrings.Get(2025851006 << 4 ^ -1946058644))
             .HasColumnType(ProtectedStrings.Get(-587964523 ^ -587858161));

            b.Property<int>(ProtectedStrings.Get(912752713 ^ 912689923))
             .HasColumnType(ProtectedStrings.Get(907888821 ^ 907830275));

            b.HasKey(ProtectedStrings.Get(1421141954 ^ 1421208798));

            // Each HasIndex call here names one property, so this creates two independent indexes
            // rather than one composite index.
            b.HasIndex(ProtectedStrings.Get(-2010158656 >> 3 ^ -251336160));

            b.HasIndex(ProtectedStrings.Get(1184348486 ^ 1184284362));

            b.ToTable(ProtectedStrings.Get(1849251031 ^ 1849184579), ProtectedStrings.Get(~-2110678725 ^ 2110743104));
        }

        /// <summary>
        /// Maps an entity with a generated Guid, two DateTimes, required and optional strings, a
        /// nullable Guid, a short and one non-unique index.
        /// </summary>
        private static void ConfigureTargetEntity7(EntityTypeBuilder b)
        {
            b.Property<Guid>(ProtectedStrings.Get(-263795672 ^ -263731404))
             .ValueGeneratedOnAdd()
             .HasColumnType(ProtectedStrings.Get(1785104776 ^ 1785145618));

            b.Property<DateTime>(ProtectedStrings.Get(-1402531938 - -428151298 ^ -974312382))
             .HasColumnName(ProtectedStrings.Get(660737731 ^ 660808427))
             .HasColumnType(ProtectedStrings.Get(-594518956 ^ -569309477 ^ 42006587));

            b.Property<DateTime>(ProtectedStrings.Get(-726989619 - 573191747 ^ -1300166926))
             .HasColumnType(ProtectedStrings.Get(242980168 ^ 242890748));

            b.Property<string>(ProtectedStrings.Get(-465761626 ^ -465829680))
             .IsRequired()
             .HasColumnType(ProtectedStrings.Get(371786285 >> 1 ^ 185935840));

            b.Property<string>(ProtectedStrings.Get(-594518956 ^ -569309477 ^ 41963539))
             .HasColumnType(ProtectedStrings.Get(1146033171 ^ 1146008293));

            // Guid? makes this the only nullable Guid property in these methods, so the column
            // accepts NULL where the other Guid columns do not.
            b.Property<Guid?>(ProtectedStrings.Get(542144361 ^ 542208327))
             .HasColumnType(ProtectedStrings.Get(592037941 ^ 591947951));

            b.Property<string>(ProtectedStrings.Get(1903755265 >> 5 ^ 59375918))
             .IsRequired()
             .HasColumnType(ProtectedStrings.Get(786876893 ^ 786919211));

            // short maps to a 16-bit integer column, so stored values must fall within -32768 to
            // 32767. A larger value overflows on the CLR side before it reaches the database.
            b.Property<short>(ProtectedStrings.Get(-1634287187 << 6 ^ -1515101820))
             .HasColumnType(ProtectedStrings.Get(-845742274 - 212758030 ^ -1058423304));

            // HasKey is passed the same integer argument as the first property of this method, so
            // the key is that Guid generated on add.
            b.HasKey(ProtectedStrings.Get(-263795672 ^ -263731404));

            b.HasIndex(ProtectedStrings.Get(592037941 ^ 591973915));

            b.ToTable(ProtectedStrings.Get(517378072 ^ 517444886), ProtectedStrings.Get(-1709170227 >> 1 ^ -854518686));
        }

        /// <summary>
        /// Maps the smallest entity here: a generated Guid and two DateTime properties. Only one of
        /// the DateTime properties gets an explicit column name; the other keeps the column name EF
        /// Core derives from the property.
        /// </summary>
        private static void ConfigureTargetEntity8(EntityTypeBuilder b)
        {
            b.Property<Guid>(ProtectedStrings.Get(395842760 - 769562817 ^ -373786853))
             .ValueGeneratedOnAdd()
             .HasColumnType(ProtectedStrings.Get(-435779068 - 319308338 ^ -754981048));

            b.Property<DateTime>(ProtectedStrings.Get(1114731138 ^ 1114668896))
             .HasColumnName(ProtectedStrings.Get(-964961884 ^ -965020276))
             .HasColumnType(ProtectedStrings.Get(-756403321 ^ -756313805));

            b.Property<DateTime>(ProtectedStrings.Get(660737731 ^ 660849709))
             .HasColumnType(ProtectedStrings.Get(786876893 ^ 786918249));

            b.HasKey(ProtectedStrings.Get(1490968303 >> 5 ^ 46660075));

            // As in every method here, the table is placed in a schema given by name, not in the
            // connection's default schema.
            b.ToTable(ProtectedStrings.Get(-2124147662 ^ -2124079402), ProtectedStrings.Get(833009074 ^ 833073462));
        }
    }
}
