using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using StringProtection;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_7 : Migration
    {
        private static void ConfigureFirstEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(StringTable.Get(-925344404 ^ -1564674563 ^ 1785045901)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(2021408718 ^ 2021495708));

            b.Property<decimal>(StringTable.Get(1046090090 ^ 1046198348)).HasColumnType(StringTable.Get(unchecked(-29292689 + -1907929680) ^ -1937114665));

            b.Property<DateTime>(StringTable.Get(-1968992453 ^ -1969061159)).HasColumnType(StringTable.Get(1114731138 ^ 1114693142));

            b.Property<DateTime?>(StringTable.Get(1682418109 ^ 1682341243)).HasColumnType(StringTable.Get(~1511129969 ^ -1511239654));

            b.Property<DateTime>(StringTable.Get(907888821 ^ 907845595)).HasColumnType(StringTable.Get(887546358 ^ 887573858));

            b.Property<decimal>(StringTable.Get(-1085171553 >> 2 ^ -271208057)).HasColumnType(StringTable.Get(1803936374 ^ 1803833022));

            b.Property<int?>(StringTable.Get(541892188 ^ 541962772)).HasColumnType(StringTable.Get(1193455899 ^ 1193483773));

            b.Property<int>(StringTable.Get(-756403321 ^ -756311413)).HasColumnType(StringTable.Get(1046090090 ^ 1046199692));

            b.Property<string>(StringTable.Get(-2050820076 << 5 ^ -1201788428)).HasColumnType(StringTable.Get(unchecked(-(1285384467)) ^ -1285342565));

            b.Property<bool>(StringTable.Get(1114731138 ^ 1114660358)).HasColumnType(StringTable.Get(312169178 ^ 312147914));

            b.Property<bool>(StringTable.Get(unchecked(72020872 - 833354483) ^ -761320349)).HasColumnType(StringTable.Get(-11555808 ^ -11665104));

            b.Property<string>(StringTable.Get(1047959876 ^ 1047998896)).HasColumnType(StringTable.Get(1047959876 ^ 1047999794));

            b.Property<string>(StringTable.Get(-26411218 ^ -1924712244 ^ 1932192634)).HasColumnType(StringTable.Get(unchecked(-845742274 - 212758030) ^ -1058456250));

            b.Property<string>(StringTable.Get(unchecked(-1693185310 - -1243174265) ^ -450074881)).HasColumnType(StringTable.Get(-931240324 << 5 ^ 265118710));

            b.Property<Guid?>(StringTable.Get(unchecked(-(-592037941)) ^ 591979249)).HasColumnType(StringTable.Get(-1085171553 >> 2 ^ -271201675));

            b.Property<Guid>(StringTable.Get(887546358 ^ 887606208)).HasColumnType(StringTable.Get(unchecked(-(-1995523349)) ^ 1995499847));

            b.Property<string>(StringTable.Get(-1182712544 >> 5 ^ -36855519)).HasColumnType(StringTable.Get(-1250162021 ^ -1250056467));

            b.Property<string>(StringTable.Get(143166295 >> 5 ^ 4582652)).HasColumnType(StringTable.Get(1369794325 ^ 1369754467));

            b.Property<string>(StringTable.Get(unchecked(-986169080 + 2052404474) ^ 1066163618)).HasColumnType(StringTable.Get(143166295 >> 5 ^ 4581420));

            b.Property<string>(StringTable.Get(39882874 << 1 ^ 79726718)).HasColumnType(StringTable.Get(312169178 ^ 312147628));

            b.Property<DateTime>(StringTable.Get(unchecked(-1037119067 - 126612022) ^ -1163720487)).HasColumnType(StringTable.Get(1010942481 ^ 1010855557));

            b.Property<string>(StringTable.Get(1421141954 ^ 1421198030)).HasColumnType(StringTable.Get(-1648748742 ^ -1648641204));

            b.Property<decimal>(StringTable.Get(-1336477207 ^ -1336454769)).HasColumnType(StringTable.Get(887546358 ^ 887573822));

            b.Property<string>(StringTable.Get(-176403808 >> 1 ^ -88083836)).HasColumnType(StringTable.Get(unchecked(-726989619 - 573191747) ^ -1300143364));

            b.HasKey(StringTable.Get(unchecked(-(-1123189898)) ^ 1123258262));

            b.HasIndex(StringTable.Get(~-1314594177 ^ 1314535236));

            b.HasIndex(StringTable.Get(-1925768695 ^ -1925828545));

            b.ToTable(StringTable.Get(594251843 ^ 594196977), StringTable.Get(unchecked(-(605356976)) ^ -605301612));
        }

        private static void ConfigureSecondEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(StringTable.Get(-1440104191 ^ -1440167395)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(949194550 ^ 949101412));

            b.Property<DateTime>(StringTable.Get(660737731 ^ 660800289)).HasColumnType(StringTable.Get(unchecked(-(-891858092)) ^ 891879480));

            b.Property<int>(StringTable.Get(-11555808 ^ -11621576)).HasColumnType(StringTable.Get(unchecked(-268805062 + -1445576177) ^ -1714343249));

            b.Property<int>(StringTable.Get(~-1286438827 ^ 1286382660)).HasColumnType(StringTable.Get(-745362493 ^ -745339099));

            b.Property<string>(StringTable.Get(unchecked(-(2022925847)) ^ -2022890911)).HasColumnType(StringTable.Get(-925344404 ^ -1564674563 ^ 1785005287));

            b.Property<string>(StringTable.Get(unchecked(-(15835939)) ^ -15772177)).HasColumnType(StringTable.Get(-1440104191 ^ -1440191113));

            b.Property<string>(StringTable.Get(-1440104191 ^ -1440167869)).HasColumnType(StringTable.Get(~2041159631 ^ -2041066426));

            b.Property<string>(StringTable.Get(-1336477207 ^ -1336414021)).HasColumnType(StringTable.Get(unchecked(1336285738 + 126628939) ^ 1463017987));

            b.Property<string>(StringTable.Get(-1085171553 >> 2 ^ -271196747)).HasColumnType(StringTable.Get(1849251031 ^ 1849227425));

            b.Property<string>(StringTable.Get(1047959876 ^ 1047996294)).HasColumnType(StringTable.Get(1903755265 >> 5 ^ 59401334));

            b.Property<Guid>(StringTable.Get(unchecked(1336285738 + 126628939) ^ 1462985711)).HasColumnType(StringTable.Get(907967387 ^ 908056521));

            b.HasKey(StringTable.Get(660737731 ^ 660800991));

            b.HasIndex(StringTable.Get(1184348486 ^ 1184273628));

            b.ToTable(StringTable.Get(2021408718 ^ 2021462726), StringTable.Get(-1178720995 ^ 504511975 ^ -1481822146));
        }

        private static void ConfigureDataTypeAndTableLinks(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", StringTable.Get(unchecked(-(106236264)) ^ -106214088))
                .WithMany(StringTable.Get(-745362493 ^ -745336817))
                .HasForeignKey(StringTable.Get(-1250162021 ^ -1250053485))
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", StringTable.Get(unchecked(935140530 - 1567954119) ^ -632701937))
                .WithMany(StringTable.Get(1801065580 ^ 1801170848))
                .HasForeignKey(StringTable.Get(1338755084 ^ 1338667052))
                .IsRequired(true);
        }

        private static void ConfigureDbVersionAndTableLinks(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", StringTable.Get(905667364 ^ 905633588))
                .WithMany(StringTable.Get(-1968992453 ^ -1969081473))
                .HasForeignKey(StringTable.Get(-1182712544 >> 5 ^ -36851313))
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", StringTable.Get(unchecked(244180584 - 1994483559) ^ -1750219547))
                .WithMany(StringTable.Get(912752713 ^ 912669709))
                .HasForeignKey(StringTable.Get(unchecked(49899595 + 1102028902) ^ 1151905937))
                .IsRequired(true);
        }

        private static void ConfigureSecondDbVersionAndTableLinks(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", StringTable.Get(905667364 ^ 905633606))
                .WithMany(StringTable.Get(unchecked(-1409353714 + 613342032) ^ -796102706))
                .HasForeignKey(StringTable.Get(unchecked(-(106236264)) ^ -106213414))
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", StringTable.Get(-1709170227 >> 1 ^ -854479800))
                .WithMany(StringTable.Get(~-1286438827 ^ 1286390586))
                .HasForeignKey(StringTable.Get(-1250162021 ^ -1250053177))
                .IsRequired(true);
        }

        private static void ConfigureColumnAndRecordUpdateLinks(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", StringTable.Get(-931240324 << 5 ^ 265122644))
                .WithMany(StringTable.Get(unchecked(-2132688470 + -46072334) ^ 2116223646))
                .HasForeignKey(StringTable.Get(-1336477207 ^ -1336459129))
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", StringTable.Get(129212844 << 3 ^ 1033678974))
                .WithMany(StringTable.Get(-594518956 ^ -569309477 ^ 42002317))
                .HasForeignKey(StringTable.Get(1047959876 ^ 1047994530))
                .IsRequired(true);
        }

        private static void ConfigureSubcategoryAndDebtorLinks(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", StringTable.Get(-1178720995 ^ 504511975 ^ -1481769856))
                .WithMany(StringTable.Get(-1925768695 ^ -1925777115))
                .HasForeignKey(StringTable.Get(594251843 ^ 594169599))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", StringTable.Get(unchecked(340824582 + 1503672295) ^ 1844522305))
                .WithMany(StringTable.Get(unchecked(1661301909 + -1707991268) ^ -46763875))
                .HasForeignKey(StringTable.Get(1803936374 ^ 1803831140))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        private static void ConfigureCategoryLink(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", StringTable.Get(unchecked(866891052 - 533823279) ^ 333174455))
                .WithMany(StringTable.Get(unchecked(-(-592037941)) ^ 591932227))
                .HasForeignKey(StringTable.Get(833009074 ^ 833055288))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        private static void ConfigureSentLetterLink(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(-1285495585 << 3 ^ -1694044402))
                .WithMany(StringTable.Get(unchecked(1661301909 + -1707991268) ^ -46753963))
                .HasForeignKey(StringTable.Get(unchecked(49899595 + 1102028902) ^ 1151864479))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        private static void ConfigureLetterDebtorAndBankAccountLinks(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", StringTable.Get(541892188 ^ 541938754))
                .WithMany(StringTable.Get(1490968303 >> 5 ^ 46659427))
                .HasForeignKey(StringTable.Get(~-2110678725 ^ 2110743004))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", StringTable.Get(-1037588336 ^ -1037671718))
                .WithMany(StringTable.Get(unchecked(49899595 + 1102028902) ^ 1151864101))
                .HasForeignKey(StringTable.Get(unchecked(-986169080 + 2052404474) ^ 1066168718))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        private static void ConfigureOptionalSentLetterLink(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(unchecked(-(465761626)) ^ -465779888))
                .WithMany(StringTable.Get(unchecked(1941137930 - -1191359655) ^ -1162404929))
                .HasForeignKey(StringTable.Get(unchecked(-(2124147662)) ^ -2124082660));
        }

        private static void ConfigureSecondSentLetterLink(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(565256669 ^ 565241899))
                .WithMany(StringTable.Get(unchecked(-1039249410 - 803696235) ^ -1842926613))
                .HasForeignKey(StringTable.Get(unchecked(-1693185310 - -1243174265) ^ -450074371))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        private static void ConfigureThirdSentLetterLink(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(-1178720995 ^ 504511975 ^ -1481780980))
                .WithMany(StringTable.Get(786876893 ^ 786891317))
                .HasForeignKey(StringTable.Get(517378072 ^ 517445174))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }
    }
}
