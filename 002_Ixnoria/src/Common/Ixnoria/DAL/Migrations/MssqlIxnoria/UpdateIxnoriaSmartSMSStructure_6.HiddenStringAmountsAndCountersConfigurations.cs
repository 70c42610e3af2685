/*
 * Builds the target model shape for three entity types with scalar columns, one with a binary
 * column, and two sets of required one-to-many relationships, as private helpers of a migration
 * class. Each helper receives an EntityTypeBuilder and only changes that builder: it declares
 * typed properties with explicit column types, a one-column primary key, non-unique indexes and a
 * table name with schema. Every property, column type, key, index, navigation and table name is
 * the string that z2jc63fLkugS1X8Q9N.tE1kD1vbB returns for an integer built from constant
 * arithmetic. The helpers share no state with each other.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using SG9KiyIbtdgGDf12qr;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        /// <summary>
        /// Declares the columns of one entity type, each pinned to a store column type, then its
        /// key, two indexes and its table. By EF Core convention the non-nullable value types
        /// (decimal, DateTime, int, bool) become required columns, while the Nullable&lt;T&gt;
        /// properties allow NULL.
        /// </summary>
        private void ConfigureAmountsEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // The key is generated on add, so when an entity is inserted without an explicit value
            // EF Core supplies one and callers need not assign it.
            b.Property<System.Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575449825))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300143400));
            b.Property<decimal>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912664943))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473950920));
            b.Property<System.DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907822423))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796098614));
            // Nullable<DateTime> makes this column optional, unlike the required DateTime columns
            // around it.
            b.Property<System.Nullable<System.DateTime>>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058454026))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88110652));
            b.Property<System.DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695595423))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823121530));
            b.Property<decimal>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265099296))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123231810));
            // Nullable<int> makes this column optional, while the plain int declared after it is
            // required.
            b.Property<System.Nullable<int>>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450081773))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338664170));
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745340209))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785005175));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796067798))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419306682));
            b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180765466))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542235257));
            b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46774457))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930316));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4582574))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887573888));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481821086))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152696955));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271228797))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123231996));
            b.Property<System.Nullable<System.Guid>>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336421587))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929189124));
            // The unchecked block covers both constant expressions in the statement, so any int
            // overflow in them wraps instead of causing a compile-time error.
            unchecked { b.Property<System.Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755012124))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(866891052 - 533823279 ^ 333158831)); }
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88109672))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114693364));
            // unchecked is needed here because 1941137930 - -1191359655 is 3132497585, which is
            // past int.MaxValue (2147483647). It wraps to -1162469711 before the XOR, and in a
            // checked context this constant expression would not compile.
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162365417))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615559636));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517454776))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785144830));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887572860))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796098776));
            b.Property<System.DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201744586))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022886019));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695566333))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823121560));
            b.Property<decimal>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803831824))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156395521));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756292525))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833034692));
            // HasKey takes an array so that keys can be composite, but with one name the primary
            // key here is a single column.
            b.HasKey(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928515483) });
            // Neither index calls IsUnique, so both indexes are non-unique and allow duplicate
            // values.
            b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587893423) });
            b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312113388) });
            // This ToTable overload takes the table name first and the schema second.
            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314534450), z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456888413));
        }

        /// <summary>
        /// Follows the same pattern for a second entity type: a generated Guid key, one DateTime,
        /// two required int columns, six string columns and a required Guid, with one non-unique
        /// index.
        /// </summary>
        private void ConfigureCountersEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            unchecked { b.Property<System.Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(465761626) ^ -465829446))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2022925847) ^ -2022885957)); }
            unchecked { b.Property<System.DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(465761626) ^ -465828028))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(465761626) ^ -465787342)); }
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340571670))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338664170));
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215022968))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 834203));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750219639))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419306682));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517445930))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785141665));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114667968))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932159892));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632746311))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517171));
            unchecked { b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123237656))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116228074)); }
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312142872))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59401334));
            b.Property<System.Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682342951))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421167504));
            b.HasKey(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411322526) });
            b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281677210) });
            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184273486), z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312113694));
        }

        /// <summary>
        /// Adds two required one-to-many relationships to the dependent entity in b. Each HasOne
        /// names the principal by its full type name plus a reference navigation, WithMany names
        /// the inverse collection on the principal, and HasForeignKey names the dependent's key
        /// column.
        /// </summary>
        private void ConfigureExtDbVersionRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542231417))
                    .WithMany(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932164006))
                    .HasForeignKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660846245))
                    .IsRequired(true);
            // The principal is identified only by this type-name string, so it has to match the
            // name of the entity type in the model.
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907866961))
                    .WithMany(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88106732))
                    .HasForeignKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312142586))
                    .IsRequired(true);
        }

        /// <summary>
        /// Configures a third entity type with a generated Guid key, one required and one optional
        /// DateTime, two required bool columns, a required Guid and eight string columns, plus one
        /// non-unique index.
        /// </summary>
        private void ConfigureFlagsEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<System.Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682350753)).ValueGeneratedOnAdd()
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542235451));
            b.Property<System.DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929230004))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463018209));
            b.Property<System.Nullable<System.DateTime>>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046202294))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314566420));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60461320))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761309981));
            b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974320348))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201754224));
            b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333177099))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930316));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41979783))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242891070));
            // This passes the same column-type argument as a string column in
            // ConfigureAmountsEntity.
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632696145))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796098776));
            b.Property<System.Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905595154))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695596707));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567637468))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193483629));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756292237))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648641204));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41979295))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312147628));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49022395))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443329526));
            b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803826464))
                    .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382027726));
            // Like the other entities, this one has a single-column primary key.
            b.HasKey(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285317135) });
            b.HasIndex(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369722147) });
            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106176538), z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833068406));
        }

        /// <summary>
        /// Uses the same relationship pattern as ConfigureExtDbVersionRelations. The dependent in b
        /// gets two required foreign keys, one to DataType and one to ExtTable, each with a
        /// reference navigation and an inverse collection on the principal.
        /// </summary>
        private void ConfigureDataTypeRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // IsRequired(true) on both relationships keeps these foreign keys non-nullable.
            b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262741501)).WithMany(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849224987))
                    .HasForeignKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541926996)).IsRequired(true);
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265122916)).WithMany(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729040453))
                    .HasForeignKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373767129)).IsRequired(true);
        }

        /// <summary>
        /// Configures the smallest entity: a generated Guid key, a DateTime, an int and a byte[]
        /// column, stored with the column type given.
        /// </summary>
        private void ConfigureBinaryDataEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<System.Guid>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516074610)).ValueGeneratedOnAdd().HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124040096));
            // 2025851006 << 4 loses high bits, but C# never overflow-checks shifts, so this
            // argument needs no unchecked.
            b.Property<System.DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946056190)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591946913));
            b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443340368)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567610464));
            b.Property<byte[]>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517454132)).HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015623784));
            b.HasKey(new[] { z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300118122) });
            // The table name comes first and the schema second, and no HasIndex call is made, so
            // this table has no secondary index.
            b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421201164), z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116261720));
        }
    }
}
