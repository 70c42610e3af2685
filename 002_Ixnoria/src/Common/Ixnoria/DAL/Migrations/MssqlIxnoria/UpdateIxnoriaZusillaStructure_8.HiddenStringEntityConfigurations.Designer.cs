#pragma warning disable CS1591

using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        private sealed partial class EntityConfigurations
        {
            internal void ConfigureFirstEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946055428))
                        .ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4581564))
                    .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761310547),
                        SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue(
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                        b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823092094))
                            .ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803833190)),
                    true);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue(
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                        b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048033508))
                            .ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660841427)),
                    false);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59427436)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714343203));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411329102)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184241106));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041101886)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745339049));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411366488)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965053136));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88135684)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419306682));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928513111)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912665663));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908032367)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542235423));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185958924)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729038335));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876492807)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033675030));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234598318)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271201711));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565191031)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88110666));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11637724)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515076016));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions
                    .HasColumnType(
                        b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49074371)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694050516)).HasMaxLength(20);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions
                    .HasColumnType(
                        b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516056948)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965072784)).HasMaxLength(20);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions
                    .HasColumnType(
                        b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908032441)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801184696)).HasMaxLength(20);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions
                    .HasColumnType(
                        b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79749296)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180788810)).HasMaxLength(20);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285335393)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949101094));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682336045)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163693441));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660852345)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988338125));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472423577)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682310317));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^
                                                                               -567632308)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156712304));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946073384)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79728100));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^
                                                                               -1163715045)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046203342));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516072936)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022882483));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        unchecked(-29292689 + -1907929680) ^ -1937156463)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271201711));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682352651)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695596679));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949128406)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411365368));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908033943)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058456250));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786948733)).IsRequired(),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265118710));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39644404)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333158683));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615582106)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925794177));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729081303)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271201711));
                unchecked
                {
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                        b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472423885)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1941137930 - -1191359655 ^
                                                                        -1162366265));
                }

                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932184830));
                b.HasIndex(new[]
                {
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263730046)
                });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b,
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575493645),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937202527));
            }

            internal void ConfigureSecondEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^
                                                                               -234596316))
                        .ValueGeneratedOnAdd(), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594164901))
                    .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833036170),
                        SqlServerValueGenerationStrategy.IdentityColumn);

                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^
                                                                               -1300116250)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801173240));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472423843)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905629616));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801180792)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632706177));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251383952))
                    ,
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047999952));
                unchecked
                {
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                        b.Property<DateTime>(
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456882715)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1123189898) ^ 1123231774));
                }

                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340554680))
                    ,
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694070164));
                unchecked
                {
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                        b.Property<DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^
                                                                                   -974265524)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340532634));
                }

                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785170210)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201754522));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions
                    .HasColumnType(
                        b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925833999))
                            .IsRequired(),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502115149)).HasMaxLength(20);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263778550)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146009845));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions
                    .HasColumnType(
                        b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                            unchecked(-435779068 - 319308338 ^ -755006306))).IsRequired(),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729038335));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions
                    .HasColumnType(
                        b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                            unchecked(1336285738 + 126628939) ^ 1462996393)).IsRequired(),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907863235));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250047513)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946080506));
                unchecked
                {
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                        b.Property<int>(
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995474593)),
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^
                                                                        -450048835));
                }

                unchecked
                {
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions
                        .HasColumnType(
                            b.Property<string>(
                                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^ -450081797))
                                .IsRequired(),
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                                -1012510332 - -777978292 ^ -234553522));
                }

                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType(
                    b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440169789)),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41975851));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803872618));
                b.HasIndex(new[]
                {
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201798614)
                });
                b.HasIndex(new[]
                {
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033637026)
                });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b,
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021474202),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1648748742 ^ -1648697212)));
            }
        }
    }
}
