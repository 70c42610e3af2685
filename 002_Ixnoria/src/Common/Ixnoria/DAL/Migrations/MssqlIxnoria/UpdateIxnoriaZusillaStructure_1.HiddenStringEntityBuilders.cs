/*
 * Builds the target-model metadata for a SQL Server migration of MssqlIxnoriaContext, covering
 * four entity types through the non-generic EntityTypeBuilder. Every property, key, index, table,
 * schema and annotation name, and every seeded text value, is the string returned by
 * SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB for a computed integer argument. Each helper
 * follows the same order: declare properties, then the key and any indexes, then the table
 * mapping. The first helper also seeds 47 fixed rows. The helpers are static and touch only the
 * builder passed in, so they share no state and do not depend on one another's order.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using System;
    using Contexts;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230331092329_UpdateIxnoriaZusillaStructure_1")]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        /// <summary>
        /// Configures an entity with a short identity key, a timestamp, two required strings and a
        /// boolean flag, then seeds it with a fixed set of rows. The anonymous-object members used
        /// in the seed (ID, StatusDate, Name, Code, Deleted) must match, by name, the properties
        /// declared here for EF to accept the data.
        /// </summary>
        private static void BuildDictionaryEntity(EntityTypeBuilder b)
        {
            // The key is a short, which maps to smallint on SQL Server, and its value is assigned
            // by the database on insert. The annotation carries
            // SqlServerValueGenerationStrategy.IdentityColumn, which makes the column an IDENTITY
            // column rather than one filled from a sequence or by the client.
            b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745299745)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041067000), SqlServerValueGenerationStrategy.IdentityColumn);
            // DateTime is a non-nullable value type, so EF treats this column as required without
            // an IsRequired call.
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615583808));
            // IsRequired makes this reference-type column NOT NULL. Without it, a string property
            // would be nullable by default.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891596631)).IsRequired();
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610589626)).IsRequired();
            // A non-nullable bool, so the column is required. In the seed below, the Deleted
            // member sits alongside this single boolean.
            b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143265297));
            // HasKey is given a single name here, which produces a one-column primary key on the
            // identity property declared above.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(49899595 + 1102028902 ^ 1151861677));
            // This two-argument ToTable overload takes a table name followed by a schema name, so
            // the entity maps into a named schema rather than the default one.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271236683), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 793423));

            // A single constant UTC instant is shared by every seed row. Seed values must not
            // change between builds, because EF compares HasData against the previous model
            // snapshot. A value computed at run time, such as the current time, would make each
            // new migration emit updates for every row.
            var statusDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc);
            // HasData requires explicit key values even when the key is an identity column, so the
            // IDs run from 1 to 47 with no gaps. Rows with Deleted set to true are still inserted,
            // because the flag is ordinary column data. Editing, adding or removing a row here
            // changes the insert, update or delete operations that EF generates when the model is
            // next diffed. Each ID must stay unique, or model validation fails on the duplicate
            // key.
            b.HasData(unchecked(new object[]
                {
                    new { ID = (short) 1, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145969229), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185962354), Deleted = true },
                    new { ID = (short) 2, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382073886), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265148464), Deleted = false },
                    new { ID = (short) 3, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905606390), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925837331), Deleted = false },
                    new { ID = (short) 4, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511201664), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786944449), Deleted = false },
                    new { ID = (short) 5, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79706282), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443293678), Deleted = false },
                    new { ID = (short) 6, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565197081), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010883265), Deleted = false },
                    new { ID = (short) 7, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801506769 - 1002174157 ^ -1803609480), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201792078), Deleted = false },
                    new { ID = (short) 8, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542207731), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60466142), Deleted = false },
                    new { ID = (short) 9, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823086300), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577262315), Deleted = false },
                    new { ID = (short) 10, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577262117), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145966221), Deleted = false },
                    new { ID = (short) 11, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887618172), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925840491), Deleted = false },
                    new { ID = (short) 12, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265146876), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242912198), Deleted = true },
                    new { ID = (short) 13, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124083258), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156426039), Deleted = true },
                    new { ID = (short) 14, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745293867), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41961127), Deleted = true },
                    new { ID = (short) 15, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591975549), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262698505), Deleted = true },
                    new { ID = (short) 16, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338692786), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615580014), Deleted = false },
                    new { ID = (short) 17, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946051778), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46657053), Deleted = false },
                    new { ID = (short) 18, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59430164), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785173152), Deleted = false },
                    new { ID = (short) 19, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750244773), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796078538), Deleted = true },
                    new { ID = (short) 20, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340569250), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285321897), Deleted = true },
                    new { ID = (short) 21, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(465761626) ^ -465824598), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905608454), Deleted = false },
                    new { ID = (short) 22, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145963313), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785183971), Deleted = false },
                    new { ID = (short) 23, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905607204), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905607220), Deleted = true },
                    new { ID = (short) 24, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729084711), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905606630), Deleted = false },
                    new { ID = (short) 25, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755018220), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502123331), Deleted = false },
                    new { ID = (short) 26, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286369544), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46660679), Deleted = true },
                    new { ID = (short) 27, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033634700), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615583576), Deleted = true },
                    new { ID = (short) 28, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(866891052 - 533823279 ^ 333134535), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010879809), Deleted = true },
                    new { ID = (short) 29, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180772870), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145969595), Deleted = true },
                    new { ID = (short) 30, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605293654), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411325328), Deleted = true },
                    new { ID = (short) 31, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517439632), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106174972), Deleted = true },
                    new { ID = (short) 32, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995461639), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515095458), Deleted = false },
                    new { ID = (short) 33, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1695640817) ^ -1695579597), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411325138), Deleted = false },
                    new { ID = (short) 34, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184278576), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929231062), Deleted = true },
                    new { ID = (short) 35, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801506769 - 1002174157 ^ -1803611808), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511199078), Deleted = true },
                    new { ID = (short) 36, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443290164), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(395842760 - 769562817 ^ -373790257), Deleted = true },
                    new { ID = (short) 37, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587903497), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887616398), Deleted = false },
                    new { ID = (short) 38, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660806711), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594182987), Deleted = false },
                    new { ID = (short) 39, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11616484), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965031192), Deleted = true },
                    new { ID = (short) 40, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^ -450071559), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974310892), Deleted = true },
                    new { ID = (short) 41, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340567304), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286368190), Deleted = true },
                    new { ID = (short) 42, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419341456), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116266954), Deleted = false },
                    new { ID = (short) 43, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1039249410 - 803696235 ^ -1842875111), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844567415), Deleted = true },
                    new { ID = (short) 44, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50829765), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79705100), Deleted = false },
                    new { ID = (short) 45, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262700827), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456895937), Deleted = true },
                    new { ID = (short) 46, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116266458), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49071327), Deleted = false },
                    new { ID = (short) 47, StatusDate = statusDate, Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594185879), Code = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338693352), Deleted = true }
                }));
        }

        /// <summary>
        /// Configures an entity with an int identity key and two required string properties. Both
        /// strings are stored under column names that differ from their property names.
        /// </summary>
        private static void BuildColumnMappedEntity(EntityTypeBuilder b)
        {
            // The key is an int IDENTITY column whose value is generated on insert. This is the
            // same pattern as the short key in the first helper, but with a wider type.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382066852)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591946253), SqlServerValueGenerationStrategy.IdentityColumn);
            // HasColumnName decouples the property name used in the model from the physical column
            // name. Renaming one without the other changes only that side of the mapping.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262631295)).IsRequired().HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801120702));
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033761482)).IsRequired().HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891835158));
            // The primary key is a single column, the identity property declared first in this
            // helper.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925836523));
            // The table is placed in an explicitly named schema, as in the first helper.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263834550), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965005704));
        }

        /// <summary>
        /// Configures an entity with an int identity key, a timestamp, three int columns and a
        /// required string. Two of its columns carry secondary indexes.
        /// </summary>
        private static void BuildClientRelationEntity(EntityTypeBuilder b)
        {
            // Database-generated int identity key, configured with the same annotation pattern
            // used in the other helpers.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114667422)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312146146), SqlServerValueGenerationStrategy.IdentityColumn);
            // Non-nullable DateTime, so the column is required without IsRequired.
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511242062));
            // The int columns declared here are non-nullable value types, so each one is created
            // as NOT NULL.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010908989));
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1039249410 - 803696235 ^ -1842996199));
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156699314)).HasMaxLength(20);
            // The single string column in this entity is required, so it is created as NOT NULL.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515073256)).IsRequired();
            // The key is a single column, the identity property declared first in this helper.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143266613));
            // HasIndex with one property name creates a non-unique, single-column index, because
            // IsUnique is not called.
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314644140));
            // This is a second, separate single-column index, not a composite one. Each lookup
            // column gets its own index.
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542149347));
            // Maps the entity to a table in a named schema through the table-and-schema overload.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472491515), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214966656));
        }

        /// <summary>
        /// Configures an entity with an int identity key, a boolean, an int and a required string
        /// limited to 20 characters. One column is indexed.
        /// </summary>
        private static void BuildCodedEntity(EntityTypeBuilder b)
        {
            // Int IDENTITY primary-key property whose value is generated on insert.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785168532)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146011179), SqlServerValueGenerationStrategy.IdentityColumn);
            // A non-nullable bool, so the column is created as NOT NULL.
            b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542231815));
            // A non-nullable int, which EF also treats as required.
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123187032));
            // IsRequired combined with HasMaxLength(20) makes this a NOT NULL column bounded to 20
            // characters, nvarchar(20) under the SQL Server provider's default Unicode mapping.
            // Saving a longer value makes the database reject the write.
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1820088020 - -1252505114 ^ -567607960)).IsRequired().HasMaxLength(20);
            // The key is a single column, the identity property declared first in this helper.
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49076629));
            // A non-unique single-column index, since IsUnique is not called.
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575495215));
            // As in the other helpers, the table name is followed by an explicit schema name.
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472491297), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1462942099));
        }
    }
}
