using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using static SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230804111909_UpdateIxnoriaSmartSMSStructure_6")]
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        [Serializable]
        private sealed partial class mv
        {
            internal void prx(EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156736356)).ValueGeneratedOnAdd(), tE1kD1vbB(-1341478738 << 2 ^ -1070923230));
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(RelationalPropertyBuilderExtensions.HasColumnName<decimal>(b.Property<decimal>(tE1kD1vbB(~1928578182 ^ -1928471051)), tE1kD1vbB(unchecked(-(2022925847)) ^ -2022890709)), tE1kD1vbB(-587964523 ^ -587863547));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(b.Property<DateTime>(tE1kD1vbB(~2041159631 ^ -2041083954)), tE1kD1vbB(unchecked(-(964961884)) ^ -965057676)), tE1kD1vbB(-176403808 >> 1 ^ -88111132));
                unchecked
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<Guid>(RelationalPropertyBuilderExtensions.HasColumnName<Guid>(b.Property<Guid>(tE1kD1vbB(1193455899 ^ 1193481711)), tE1kD1vbB(-(106236264) ^ -106296558)), tE1kD1vbB(-845742274 - 212758030 ^ -1058459222));
                }
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(unchecked(RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(b.Property<DateTime>(tE1kD1vbB(-29292689 + -1907929680 ^ -1937130225)), tE1kD1vbB(-1037119067 - 126612022 ^ -1163705761))), tE1kD1vbB(542144361 ^ 542234077));
                b.HasKey(new string[]
                {
                    tE1kD1vbB(180842398 ^ 180774018)
                });
                RelationalIndexBuilderExtensions.HasName(b.HasIndex(new string[]
                {
                    tE1kD1vbB(-1891529897 ^ -1891618909)
                }), tE1kD1vbB(1146033171 ^ 1145998001));
                RelationalEntityTypeBuilderExtensions.ToTable(b, tE1kD1vbB(~1511129969 ^ -1511193252), tE1kD1vbB(-2050820076 << 5 ^ -1201758406));
            }

            internal void pry(EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(tE1kD1vbB(1624431858 ^ 1624496110)).ValueGeneratedOnAdd(), tE1kD1vbB(-1281751556 ^ -1281645210));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(tE1kD1vbB(1682418109 ^ 1682351199)), tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481786802));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(tE1kD1vbB(unchecked(-(15835939)) ^ -15763681)), tE1kD1vbB(912752713 ^ 912663293));
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tE1kD1vbB(1152740877 ^ 1152694821)), tE1kD1vbB(-876559173 ^ -876484595));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(unchecked(-(472472697)) ^ -472413965)), tE1kD1vbB(~-1286438827 ^ 1286396252));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(tE1kD1vbB(-1037588336 ^ -1037663212)), tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796100088));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(tE1kD1vbB(575513085 ^ 575441867)), tE1kD1vbB(564580472 << 4 ^ 443328282));
                unchecked
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(-(2022925847) ^ -2022854071)), tE1kD1vbB(-(1729014665) ^ -1729039743));
                }
                b.HasKey(new string[]
                {
                    tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761269367)
                });
                b.HasIndex(new string[]
                {
                    tE1kD1vbB(143166295 >> 5 ^ 4550252)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, tE1kD1vbB(-1891529897 ^ -1891589611), tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214985310));
            }

            internal void prz(EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750240227)).ValueGeneratedOnAdd(), tE1kD1vbB(2025851006 << 4 ^ -1946081414));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066181202)), tE1kD1vbB(~-1314594177 ^ 1314569078));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(907967387 ^ 908046305)), tE1kD1vbB(541892188 ^ 541931690));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803561022)), tE1kD1vbB(1801065580 ^ 1801171610));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(tE1kD1vbB(-263795672 ^ -263732790)), tE1kD1vbB(-1341478738 << 2 ^ -1070923764));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(tE1kD1vbB(~1511129969 ^ -1511205044)), tE1kD1vbB(-1285495585 << 3 ^ -1694071732));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(tE1kD1vbB(517378072 ^ 517424350)), tE1kD1vbB(~-767425573 ^ 767319696));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(tE1kD1vbB(129212844 << 3 ^ 1033689472)), tE1kD1vbB(-1085171553 >> 2 ^ -271203181));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(-1025991305 << 3 ^ 382058700)), tE1kD1vbB(-1634287187 << 6 ^ -1515074122));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(tE1kD1vbB(-594518956 ^ -569309477 ^ 41973259)), tE1kD1vbB(-1634287187 << 6 ^ -1515077098));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(tE1kD1vbB(887546358 ^ 887567616)), tE1kD1vbB(~1928578182 ^ -1928490449));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(594251843 ^ 594167115)), tE1kD1vbB(~2041159631 ^ -2041067834));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(594251843 ^ 594162007)), tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995498467));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(-2143202345 ^ -2143254795)), tE1kD1vbB(-1709170227 >> 1 ^ -854477296));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(~-1286438827 ^ 1286384366)), tE1kD1vbB(129212844 << 3 ^ 1033677718));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(tE1kD1vbB(-2050820076 << 5 ^ -1201788746)), tE1kD1vbB(~-767425573 ^ 767319230));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(unchecked(-(1695640817)) ^ -1695594899)), tE1kD1vbB(-2143202345 ^ -2143226591));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(-104852532 << 2 ^ -419325264)), tE1kD1vbB(-1130763393 ^ -1130869367));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(-156484809 ^ -156430185)), tE1kD1vbB(-1285495585 << 3 ^ -1694072818));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(-587964523 ^ -587888083)), tE1kD1vbB(564580472 << 4 ^ 443326838));
                b.HasKey(new string[]
                {
                    tE1kD1vbB(1615517602 ^ 1615584446)
                });
                b.HasIndex(new string[]
                {
                    tE1kD1vbB(907967387 ^ 908022189)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842886405), tE1kD1vbB(905667364 ^ 905595872));
            }

            internal void psa(EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(tE1kD1vbB(~1928578182 ^ -1928515483)).ValueGeneratedOnAdd(), tE1kD1vbB(54894405 >> 6 ^ 833255));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(tE1kD1vbB(907888821 ^ 907822423)), tE1kD1vbB(unchecked(-(-891858092)) ^ 891883032));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333162701)), tE1kD1vbB(786876893 ^ 786918249));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(516138862 ^ 516045374)), tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116229482));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(1849251031 ^ 1849196803)), tE1kD1vbB(-1648748742 ^ -1648643636));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(833009074 ^ 833038552)), tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974289066));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(-1130763393 ^ -1130838643)), tE1kD1vbB(~1610525603 ^ -1610550614));
                unchecked
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(244180584 - 1994483559 ^ -1750226185)), tE1kD1vbB(-(-340635918) ^ 340531192));
                }
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(-594518956 ^ -569309477 ^ 41993995)), tE1kD1vbB(-60537460 ^ -60431494));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714310003)), tE1kD1vbB(-785245143 ^ -785138509));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(unchecked(-(1285384467)) ^ -1285341011)), tE1kD1vbB(-11555808 ^ -11662634));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(unchecked(395842760 - 769562817) ^ -373773687)), tE1kD1vbB(-931240324 << 5 ^ 265120118));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300147418)), tE1kD1vbB(54894405 >> 6 ^ 831627));
                b.HasKey(new string[]
                {
                    tE1kD1vbB(-1891529897 ^ -1891598261)
                });
                b.HasIndex(new string[]
                {
                    tE1kD1vbB(-1130763393 ^ -1130839621)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, tE1kD1vbB(541892188 ^ 541964186), tE1kD1vbB(-745362493 ^ -745307385));
            }
        }
    }
}
