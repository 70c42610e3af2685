using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class CreateCommonDataStructure : Migration
    {
        private sealed partial class EntityConfigurations
        {
            internal void ConfigureEntity1(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262704449)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251379350));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4540856)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946047544)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440191083));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785008331)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312147628));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925806321)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021495736));
                b.HasKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022862091) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745326885), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502180165));
            }

            internal void ConfigureEntity2(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022862091)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215017164));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369729783)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333126101)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88110652));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<int>>(b.Property<System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785135817)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803571324));
                
                
                unchecked
                {
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<int>>(b.Property<System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591926045)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300143508));
                }

                
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<int>>(b.Property<System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648636920)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39649272));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<int>>(b.Property<System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010833709)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336453873));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<int>>(b.Property<System.Nullable<int>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39618648)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887573776));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39679684)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694070130));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234583960)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969085591));
                b.HasKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123258262) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803604034), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336537547));
            }

            internal void ConfigureEntity3(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803872618)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946080506)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694069568), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15735071)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949101474));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251326444)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046199692));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785099266)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123231852));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833040252)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066195684)).HasMaxLength(20);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844540341)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516033304));
                b.HasKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542211189) });
                b.HasIndex(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234508780) });
                b.HasIndex(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041143878) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929241300), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443412582));
            }

            internal void ConfigureEntity4(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180774018)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949101520)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567609986), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949106008)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265118352));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887495716)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803571324));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88111234)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151924581)).HasMaxLength(20);
                b.HasKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849188299) });
                b.HasIndex(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262657935) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443416280), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 381951070));
            }

            internal void ConfigureEntity5(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541926918)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907868441));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15765259)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047999952));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285346195)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041066208));
                b.HasKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756315171) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411417600), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88157514));
            }

            internal void ConfigureEntity6(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905603128)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450048835)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312146146), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                
                unchecked
                {
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<System.DateTime>>(b.Property<System.Nullable<System.DateTime>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285344153)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300143586));
                }

                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565222213)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -754980026));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<System.DateTime>>(b.Property<System.Nullable<System.DateTime>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426106120)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49053213));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541926558)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756316649));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946125718)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314566502));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021500160)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156395567));
                b.HasKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234596316) });
                b.HasIndex(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163779355) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925717085), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88157514));
            }

            internal void ConfigureEntity7(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193523719)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281644262)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152697397), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                
                unchecked
                {
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340528094)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-986169080 + 2052404474 ^ 1066195606));
                }
                
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844532445)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849227331));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876511623)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473949072));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565304407)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15732677));
                b.HasKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440167395) });
                b.HasIndex(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88155942) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340609244), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047948962));
            }

            internal void ConfigureEntity8(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60469616)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251379234)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575409093), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<int>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481793008)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729038191)), 0);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502101095)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833034534));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46780101)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660841047));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46653151)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037695996));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<System.DateTime>>(b.Property<System.Nullable<System.DateTime>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729040545)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876517329));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632751559)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338664170));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<int>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517417810)).ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193483773)), 0);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946049812)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844536731));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541931066)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823127934));
                b.HasKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010878733) });
                b.HasIndex(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995552967) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251325362), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046144652));
            }
        }
    }
}
