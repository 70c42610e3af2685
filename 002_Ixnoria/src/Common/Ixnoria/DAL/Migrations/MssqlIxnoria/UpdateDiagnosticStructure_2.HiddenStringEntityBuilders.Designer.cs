using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateDiagnosticStructure_2 : Migration
    {
        private sealed partial class EntityBuilders
        {
            internal void ConfigureEntity1(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419347412)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610549234));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(RelationalPropertyBuilderExtensions.HasColumnName<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907881879)).IsRequired(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973185925)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660841141));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419331326)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156371085)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973140163));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(RelationalPropertyBuilderExtensions.HasColumnName<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50807105)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946072164)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 834095));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(RelationalPropertyBuilderExtensions.HasColumnName<global::System.Int32>(b.Property<global::System.Int32>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419331166)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265093928)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130870887));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(RelationalPropertyBuilderExtensions.HasColumnName<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786892131)).IsRequired(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785152848)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615559636));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796075966));
                RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022861621), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785099816));
            }
            internal void ConfigureEntity2(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969060825)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594164901)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745340421), global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426112496)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907863235));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660845795)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262743595));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542211189));
                RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801120824), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123187498));
            }
            internal void ConfigureEntity3(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426067190)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844536767));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59426274)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973107327)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201754604));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242900272)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905629616));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844511099)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286394700));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731941824)).IsRequired(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047999794));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411339630)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463017987));
                unchecked
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632749627)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844536767));
                }
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265143452));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928512169));
                RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567649374), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 791289));
            }
            internal void ConfigureEntity4(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605292724)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88110846));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925834773)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4548722)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382027564));
                unchecked
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(72020872 - 833354483 ^ -761319037)).IsRequired(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974287402));
                }
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251335780)).IsRequired(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60430042));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565193409));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440168027)).IsUnique();
                RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587900133), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1462979313));
            }
            internal void ConfigureEntity5(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542211189)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481788248));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912690603)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605302664)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887573858));
                unchecked
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801506769 - 1002174157 ^ -1803615110)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1695640817) ^ -1695596707));
                }
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928515491)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965053118));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833073726)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39649100));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60469562)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021495592));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11622596));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265144472));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421205582));
                RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411321878), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891594285));
            }
            internal void ConfigureEntity6(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251337180)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745338991));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(unchecked(RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(49899595 + 1102028902 ^ 1151862099)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285309755))), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932159862));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50808157)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949101474));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50825043)).IsRequired(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310603));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314527004)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285342565));
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.Guid>>(b.Property<global::System.Nullable<global::System.Guid>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891594887)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515075822));
                unchecked
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844510915)).IsRequired(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714343361));
                }
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int16>(b.Property<global::System.Int16>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965029024)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242923904));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058432468));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905602314));
                RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36893465), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46659187));
            }
            internal void ConfigureEntity7(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50824761)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15732593));
                unchecked
                {
                    RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411324004)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729071009)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -754980026));
                }
                RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481780716)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116227848));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152673041));
                RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11622716), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214978078));
            }
        }
    }
}
