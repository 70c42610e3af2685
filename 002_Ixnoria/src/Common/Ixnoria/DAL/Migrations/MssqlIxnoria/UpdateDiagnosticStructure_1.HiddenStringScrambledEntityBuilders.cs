/*
 * Describes five entity types with EF Core's EntityTypeBuilder API: their columns, CLR types,
 * keys, indexes and target tables. Each internal method takes one builder and applies its settings
 * in sequence, declaring properties first, then the key, any indexes, and finally ToTable with a
 * table name and a schema. The nested class og keeps one shared instance in wcs, built by the
 * static constructor after three setup calls. It also has static delegate fields whose
 * Action<EntityTypeBuilder> type matches the methods' signature. Every column, key, index, table
 * and schema name is the string that tE1kD1vbB returns for an integer constant expression.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateDiagnosticStructure_1 : Migration
    {
        [Serializable]
        private sealed partial class og
        {
            /// <summary>
            /// Shared instance, assigned once in the static constructor after the setup calls, so
            /// the instance methods below can be reached without allocating a new og.
            /// </summary>
            public static readonly UpdateDiagnosticStructure_1.og wcs;
            /// <summary>
            /// Static delegate slots typed like wfi through wfm, which each take one
            /// EntityTypeBuilder and return nothing; as static reference fields they start as null,
            /// and invoking one while null throws NullReferenceException.
            /// </summary>
            public static Action<EntityTypeBuilder> wct;
            public static Action<EntityTypeBuilder> wcu;
            public static Action<EntityTypeBuilder> wcv;
            public static Action<EntityTypeBuilder> wcw;
            public static Action<EntityTypeBuilder> wcx;
            public static Action<EntityTypeBuilder> wcy;
            public static Action<EntityTypeBuilder> wcz;
            public static Action<EntityTypeBuilder> wda;
            public static Action<EntityTypeBuilder> wdb;
            public static Action<EntityTypeBuilder> wdc;
            public static Action<EntityTypeBuilder> wdd;
            public static Action<EntityTypeBuilder> wde;
            public static Action<EntityTypeBuilder> wdf;
            public static Action<EntityTypeBuilder> wdg;
            public static Action<EntityTypeBuilder> wdh;
            public static Action<EntityTypeBuilder> wdi;
            public static Action<EntityTypeBuilder> wdj;
            public static Action<EntityTypeBuilder> wdk;
            public static Action<EntityTypeBuilder> wdl;
            public static Action<EntityTypeBuilder> wdm;
            public static Action<EntityTypeBuilder> wdn;
            public static Action<EntityTypeBuilder> wdo;
            public static Action<EntityTypeBuilder> wdp;
            public static Action<EntityTypeBuilder> wdq;
            public static Action<EntityTypeBuilder> wdr;
            public static Action<EntityTypeBuilder> wds;
            public static Action<EntityTypeBuilder> wdt;
            public static Action<EntityTypeBuilder> wdu;
            public static Action<EntityTypeBuilder> wdv;
            public static Action<EntityTypeBuilder> wdw;
            public static Action<EntityTypeBuilder> wdx;
            public static Action<EntityTypeBuilder> wdy;
            public static Action<EntityTypeBuilder> wdz;
            public static Action<EntityTypeBuilder> wea;
            public static Action<EntityTypeBuilder> web;
            public static Action<EntityTypeBuilder> wec;
            public static Action<EntityTypeBuilder> wed;
            public static Action<EntityTypeBuilder> wee;
            public static Action<EntityTypeBuilder> wef;
            public static Action<EntityTypeBuilder> weg;
            public static Action<EntityTypeBuilder> weh;
            public static Action<EntityTypeBuilder> wei;
            public static Action<EntityTypeBuilder> wej;
            public static Action<EntityTypeBuilder> wek;
            public static Action<EntityTypeBuilder> wel;
            public static Action<EntityTypeBuilder> wem;
            public static Action<EntityTypeBuilder> wen;
            public static Action<EntityTypeBuilder> weo;
            public static Action<EntityTypeBuilder> wep;
            public static Action<EntityTypeBuilder> weq;
            public static Action<EntityTypeBuilder> wer;
            public static Action<EntityTypeBuilder> wes;
            public static Action<EntityTypeBuilder> wet;
            public static Action<EntityTypeBuilder> weu;
            public static Action<EntityTypeBuilder> wev;
            public static Action<EntityTypeBuilder> wew;
            public static Action<EntityTypeBuilder> wex;
            public static Action<EntityTypeBuilder> wey;
            public static Action<EntityTypeBuilder> wez;
            public static Action<EntityTypeBuilder> wfa;
            public static Action<EntityTypeBuilder> wfb;
            public static Action<EntityTypeBuilder> wfc;
            public static Action<EntityTypeBuilder> wfd;
            public static Action<EntityTypeBuilder> wfe;
            public static Action<EntityTypeBuilder> wff;
            public static Action<EntityTypeBuilder> wfg;
            public static Action<EntityTypeBuilder> wfh;

            /// <summary>
            /// Runs once, before the first use of og or any of its static members, so all three
            /// calls finish before wcs exists; if any of them throws, type initialization fails and
            /// every later use of og throws TypeInitializationException.
            /// </summary>
            static og()
            {
                // The calls run in the order written, and wcs is assigned only after all three
                // return.
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.TrhALsn43();
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.rQ19jmJab();
                j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.CVpgKlBacj();
                // Constructing wcs also runs the instance constructor, so the last two setup calls
                // run a second time during type initialization.
                wcs = new UpdateDiagnosticStructure_1.og();
            }

            /// <summary>
            /// Repeats the second and third static-constructor calls, in the same order, for every
            /// new instance; the first call runs only during type initialization.
            /// </summary>
            public og()
            {
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.rQ19jmJab();
                j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.CVpgKlBacj();
            }

            /// <summary>
            /// Configures an entity keyed by a generated Guid, with string, DateTimeOffset, bool
            /// and two more Guid columns, then maps it to a table in a schema. No string here is
            /// marked IsRequired, so as reference types they all allow NULL, while the Guid, bool
            /// and DateTimeOffset columns are NOT NULL because none is declared nullable.
            /// </summary>
            internal void wfi(EntityTypeBuilder b)
            {
                // Each name argument is an integer constant expression evaluated at compile time
                // and passed to tE1kD1vbB, whose returned string is the property name; changing
                // either operand changes which name is produced. ValueGeneratedOnAdd lets EF Core
                // generate a Guid on insert when the property still holds Guid.Empty.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314526876)).ValueGeneratedOnAdd();
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058474990));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801089458));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565246211));
                // DateTimeOffset keeps the offset with the value and maps to datetimeoffset on SQL
                // Server, unlike the DateTime columns in the other entities.
                b.Property<DateTimeOffset>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502120315));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443342716));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123266386));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251382738));
                // These two Guid columns are neither generated nor nullable, so an unset one is
                // stored as Guid.Empty rather than NULL.
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567635166));
                b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594168181));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973112577));
                // The key array holds one name, so the primary key is a single column.
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937154557) });
                // The two-argument ToTable overload takes the table name first and the schema
                // second.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587893541), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756366245));
            }

            /// <summary>
            /// Configures an entity with an identity int key, three NOT NULL DateTime columns,
            /// several int columns, one decimal, three required strings and two non-unique
            /// single-column indexes, mapped to its own table and schema.
            /// </summary>
            internal void wfj(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd together with the IdentityColumn strategy lets SQL Server
                // assign the key on insert, and EF Core reads it back afterwards. A non-zero key
                // set in code is sent explicitly, which SQL Server rejects for an identity column
                // unless IDENTITY_INSERT is on.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591971113))
                .ValueGeneratedOnAdd()
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42004663), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785145065));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250096905));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156708644));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887611740));
                // IsRequired(true) makes this string column NOT NULL; strings without it, like
                // those in wfi, accept NULL.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785047145))
                .IsRequired(true);
                // No precision or scale is given, so the SQL Server provider falls back to its
                // default decimal(18,2), and extra decimal places are rounded away on save.
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624466992));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502128941))
                .IsRequired(true);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682314947));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234558308));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285347037));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745308061))
                .IsRequired(true);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610552394));
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037655156) });
                // HasIndex without IsUnique builds a non-unique index, so several rows may share a
                // value in this column.
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015651378) });
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729080177) });
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145967661), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070967546));
            }

            /// <summary>
            /// Configures the widest of the five entities: an identity int key, two bools with
            /// database defaults, a mix of nullable and NOT NULL DateTime columns, many optional
            /// strings, four strings capped at 20 characters, two long columns, one required string
            /// and a single non-unique index.
            /// </summary>
            internal void wfk(EntityTypeBuilder b)
            {
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949126186))
                .ValueGeneratedOnAdd()
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456856225), SqlServerValueGenerationStrategy.IdentityColumn);
                // HasDefaultValue(true) gives the column a database default of true. EF Core
                // leaves a property holding its CLR default, false, out of the INSERT, so a false
                // set in code is replaced by the database default and stored as true.
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925825639))
                .ValueGeneratedOnAdd()
                .HasDefaultValue(true);
                // Here the database default matches the CLR default, false, so an omitted value
                // and an explicit false both end up false.
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151871249))
                .ValueGeneratedOnAdd()
                .HasDefaultValue(false);
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262706225));
                // DateTime? makes this and the next column nullable, unlike the plain DateTime
                // columns beside them, which are NOT NULL.
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124073474));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11629102));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49046879));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577260039));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785047617));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340571130));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440169445));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185958996));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731960336));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59426986));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615533990));
                // HasMaxLength(20) maps a Unicode string to nvarchar(20) on SQL Server instead of
                // nvarchar(max). A 21-character value fails on save with a truncation error,
                // because EF Core does not shorten it.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36893789))
                .HasMaxLength(20);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193505025))
                .HasMaxLength(20);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152674863))
                .HasMaxLength(20);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565240217))
                .HasMaxLength(20);
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946073198));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41982495));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369745327));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130878049));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694046222));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575430853));
                // long maps to a 64-bit bigint column, and as a non-nullable value type it is NOT
                // NULL.
                b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152692089));
                b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928513025));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 792051));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41965881));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755022798));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648684234));
                // This is the only string in this entity marked IsRequired, so it is the one
                // string column that rejects NULL.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156430185))
                .IsRequired(true);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281639914));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421206522));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152674387));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694046388));
                // The key and the index each name a single property; the index carries no
                // IsUnique, so duplicates are allowed.
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575449825) });
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79700062) });
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587945883), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801118674));
            }

            /// <summary>
            /// Configures an entity with an identity int key, seven DateTime columns of which five
            /// are nullable, several int columns, four required strings (one also capped at 20
            /// characters), a long, and two non-unique indexes.
            /// </summary>
            internal void wfl(EntityTypeBuilder b)
            {
                // Same identity pattern as in wfj and wfk: the database assigns the int key on
                // insert.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 793953))
                .ValueGeneratedOnAdd()
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022886447), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891595973));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037670070));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456882829));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123239618));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338641038));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694047154));
                b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502103157));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729080099));
                // Chaining IsRequired and HasMaxLength gives a NOT NULL column limited to 20
                // characters, so the database rejects both NULL and a 21-character value.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610591068))
                .IsRequired(true)
                .HasMaxLength(20);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146017585));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250047529))
                .IsRequired(true);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4556678))
                .IsRequired(true);
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694046844));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046205150));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88142096))
                .IsRequired(true);
                b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312103704));
                // The primary key is the single identity column set up at the top of this method.
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849188299) });
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156733654) });
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443287106) });
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928512723), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786841187));
            }

            /// <summary>
            /// Configures a small entity with an identity int key, one DateTime, two int columns
            /// and three length-limited strings, plus one unique index.
            /// </summary>
            internal void wfm(EntityTypeBuilder b)
            {
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876490841))
                .ValueGeneratedOnAdd()
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785004713), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833075166));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965026898));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648645734));
                // IsFixedLength with HasMaxLength(10) maps a Unicode string to nchar(10) on SQL
                // Server, a fixed-width column. Shorter values are padded with spaces: a
                // 7-character value is stored and read back as those 7 characters followed by 3
                // spaces.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251373904))
                .IsFixedLength(true)
                .HasMaxLength(10);
                // Same fixed-width rule with width 11: a 9-character value comes back with 2
                // trailing spaces, so comparisons in code may need to trim it.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473946514))
                .IsFixedLength(true)
                .HasMaxLength(11);
                // Without IsFixedLength this column is variable-width up to 14 characters, so no
                // padding is added and a 15-character value fails on save.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369758167))
                .HasMaxLength(14);
                b.HasKey(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450073785) });
                // IsUnique makes the database reject an insert or update that would give two rows
                // the same value in this column.
                b.HasIndex(new[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591972927) })
                .IsUnique();
                // Table and schema come from tE1kD1vbB like every other name, so a changed integer
                // here maps the entity to another table or schema, and the compiler cannot catch
                // it.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214979262), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973188073));
            }
        }
    }
}
