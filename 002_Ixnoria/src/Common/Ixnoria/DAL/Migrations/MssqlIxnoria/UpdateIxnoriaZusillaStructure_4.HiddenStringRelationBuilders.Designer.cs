using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using ProtectedStrings;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230710104246_UpdateIxnoriaZusillaStructure_4")]
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        private static void BuildEntityProperties(EntityTypeBuilder b)
        {
            b.Property<Guid>(StringTable.Get(1849251031 ^ 1849188299))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(371786285 >> 1 ^ 185937220));

            b.Property<DateTime>(StringTable.Get(~2041159631 ^ -2041090606))
                .HasColumnType(StringTable.Get(-925344404 ^ -1564674563 ^ 1785005061));

            b.Property<int>(StringTable.Get(~1511129969 ^ -1511195754))
                .HasColumnType(StringTable.Get(129212844 << 3 ^ 1033675142));

            b.Property<int>(StringTable.Get((395842760 - 769562817) ^ -373774359))
                .HasColumnType(StringTable.Get(-1634287187 << 6 ^ -1515075674));

            b.Property<string>(StringTable.Get(-26411218 ^ -1924712244 ^ 1932164202))
                .HasColumnType(StringTable.Get(54894405 >> 6 ^ 834059));

            b.Property<string>(StringTable.Get(-1440104191 ^ -1440167885))
                .HasColumnType(StringTable.Get((-726989619 - 573191747) ^ -1300143364));

            b.Property<string>(StringTable.Get(-26411218 ^ -1924712244 ^ 1932185248))
                .HasColumnType(StringTable.Get(~-1262640222 ^ 1262743595));

            b.Property<string>(StringTable.Get(-1130763393 ^ -1130831315))
                .HasColumnType(StringTable.Get(-1025991305 << 3 ^ 382027726));

            b.Property<string>(StringTable.Get(-263795672 ^ -263751750))
                .HasColumnType(StringTable.Get(1502184601 ^ 1502095599));

            b.Property<string>(StringTable.Get(-104852532 << 2 ^ -419302926))
                .HasColumnType(StringTable.Get((-1820088020 - -1252505114) ^ -567610576));

            b.Property<Guid>(StringTable.Get(-1336477207 ^ -1336421261))
                .HasColumnType(StringTable.Get(-1281751556 ^ -1281644114));

            b.HasKey(StringTable.Get(-756403321 ^ -756336485));

            b.HasIndex(StringTable.Get((244180584 - 1994483559) ^ -1750248805));

            b.ToTable(StringTable.Get(-2124147662 ^ -2124072646), StringTable.Get(594251843 ^ 594196615));
        }

        private static void BuildDataTypeExtTableRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", StringTable.Get(~1610525603 ^ -1610551300))
                .WithMany(StringTable.Get(1123189898 ^ 1123237702))
                .HasForeignKey(StringTable.Get((-845742274 - 212758030) ^ -1058461384))
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", StringTable.Get(-465761626 ^ -465784510))
                .WithMany(StringTable.Get(-1648748742 ^ -1648644874))
                .HasForeignKey(StringTable.Get(unchecked(1941137930 - -1191359655) ^ -1162369391))
                .IsRequired();
        }

        private static void BuildExtDbVersionExtTableRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", StringTable.Get(-1988234683 ^ -1988342187))
                .WithMany(StringTable.Get(-1426130410 ^ -1426110894))
                .HasForeignKey(StringTable.Get(-1130763393 ^ -1130867943))
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", StringTable.Get(~2041159631 ^ -2041062444))
                .WithMany(StringTable.Get(-2050820076 << 5 ^ -1201750332))
                .HasForeignKey(StringTable.Get(371786285 >> 1 ^ 185940278))
                .IsRequired();
        }

        private static void BuildExtDbVersionExtTableRelations2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", StringTable.Get(-1085171553 >> 2 ^ -271197627))
                .WithMany(StringTable.Get((866891052 - 533823279) ^ 333154669))
                .HasForeignKey(StringTable.Get(~-1314594177 ^ 1314563266))
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", StringTable.Get((-1402531938 - -428151298) ^ -974283506))
                .WithMany(StringTable.Get((-1402531938 - -428151298) ^ -974283472))
                .HasForeignKey(StringTable.Get(2025851006 << 4 ^ -1946075460))
                .IsRequired();
        }

        private static void BuildExtColumnRecordUpdateRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", StringTable.Get((244180584 - 1994483559) ^ -1750219819))
                .WithMany(StringTable.Get((340824582 + 1503672295) ^ 1844540655))
                .HasForeignKey(StringTable.Get(973167703 ^ 973137209))
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", StringTable.Get(929292630 ^ 929193032))
                .WithMany(StringTable.Get(-587964523 ^ -587865449))
                .HasForeignKey(StringTable.Get(-472472697 ^ -472442271))
                .IsRequired();
        }

        private static void BuildOgnivoWyslanePismoRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(-876559173 ^ -876540595))
                .WithMany(StringTable.Get(1801065580 ^ 1801130120))
                .HasForeignKey(StringTable.Get(180842398 ^ 180775344))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildOgnivoDluznikRachunekRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", StringTable.Get(592037941 ^ 591921707))
                .WithMany(StringTable.Get(786876893 ^ 786943049))
                .HasForeignKey(StringTable.Get(-15835939 ^ -15770683))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", StringTable.Get(-1393643685 ^ 1514651867 ^ -156719670))
                .WithMany(StringTable.Get(577325227 ^ 577260863))
                .HasForeignKey(StringTable.Get(-104852532 << 2 ^ -419346244))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildOgnivoWyslanePismoOptionalRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(592037941 ^ 591921603))
                .WithMany(StringTable.Get(-26411218 ^ -1924712244 ^ 1932182252))
                .HasForeignKey(StringTable.Get(541892188 ^ 541956210));
        }

        private static void BuildOgnivoWyslanePismoRelation2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(-1648748742 ^ -1648632116))
                .WithMany(StringTable.Get(1801065580 ^ 1801182740))
                .HasForeignKey(StringTable.Get((-435779068 - 319308338) ^ -755019916))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildOgnivoWyslanePismoRelation3(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(786876893 ^ 786890795))
                .WithMany(StringTable.Get(1146033171 ^ 1146019835))
                .HasForeignKey(StringTable.Get(~2041159631 ^ -2041092578))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildOgnivoRachunekPismoRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", StringTable.Get(891858092 ^ 891905766))
                .WithMany(StringTable.Get(-26411218 ^ -1924712244 ^ 1932182154))
                .HasForeignKey(StringTable.Get((-1693185310 - -1243174265) ^ -450074665))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(564580472 << 4 ^ 443338358))
                .WithMany(StringTable.Get(~-1286438827 ^ 1286372034))
                .HasForeignKey(StringTable.Get(39882874 << 1 ^ 79702098))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildPrzesylkaPismoRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", StringTable.Get(-11555808 ^ -11629742))
                .WithMany(StringTable.Get(564580472 << 4 ^ 443340542))
                .HasForeignKey(StringTable.Get(-1968992453 ^ -1969051781))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildPrzesylkaRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", StringTable.Get(~1928578182 ^ -1928513979))
                .WithMany(StringTable.Get(-1440104191 ^ -1440214891))
                .HasForeignKey(StringTable.Get(~-1262640222 ^ 1262712055))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildNumerTelefonuRataRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", StringTable.Get(594251843 ^ 594241819))
                .WithMany()
                .HasForeignKey(StringTable.Get(~-767425573 ^ 767361288))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", StringTable.Get(-1285495585 << 3 ^ -1693982834))
                .WithMany(StringTable.Get((-1037119067 - 126612022) ^ -1163778323))
                .HasForeignKey(StringTable.Get(-60537460 ^ -60508154))
                .IsRequired();
        }

        private static void BuildUczestnikRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", StringTable.Get(-1085171553 >> 2 ^ -271197323))
                .WithMany()
                .HasForeignKey(StringTable.Get(180842398 ^ 180851276))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildRataRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", StringTable.Get((-29292689 + -1907929680) ^ -1937200023))
                .WithMany(StringTable.Get(-756403321 ^ -756314397))
                .HasForeignKey(StringTable.Get(516138862 ^ 516119268))
                .IsRequired();
        }

        private static void BuildRataRelation2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", StringTable.Get((-1409353714 + 613342032) ^ -796055000))
                .WithMany(StringTable.Get((-1037119067 - 126612022) ^ -1163697439))
                .HasForeignKey(StringTable.Get((395842760 - 769562817) ^ -373718643))
                .IsRequired();
        }

        private static void BuildUczestnikRelation2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", StringTable.Get(-11555808 ^ -11660942))
                .WithMany()
                .HasForeignKey(StringTable.Get((1597182489 - 1140349312) ^ 456803659))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildSprawaRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", StringTable.Get(340635918 ^ 340609424))
                .WithMany()
                .HasForeignKey(StringTable.Get(-1648748742 ^ -1648694908))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildZusillaPlikiRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", StringTable.Get(-352623872 << 3 ^ 1473957880))
                .WithMany(StringTable.Get(unchecked(-2132688470 + -46072334) ^ 2116249496))
                .HasForeignKey(StringTable.Get(-1336477207 ^ -1336421409))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildZusillaPlikiRelation2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", StringTable.Get(-116377224 ^ 1317394974 ^ -1215023970))
                .WithMany(StringTable.Get((-1409353714 + 613342032) ^ -796128398))
                .HasForeignKey(StringTable.Get((-1039249410 - 803696235) ^ -1842885723))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildZusillaOdpowiedzRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", StringTable.Get(891858092 ^ 891913668))
                .WithMany(StringTable.Get(1269457862 >> 5 ^ 39619418))
                .HasForeignKey(StringTable.Get(2021408718 ^ 2021463306))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildZusillaPlikiRelation3(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", StringTable.Get((-268805062 + -1445576177) ^ -1714337359))
                .WithMany(StringTable.Get(1803936374 ^ 1803827742))
                .HasForeignKey(StringTable.Get((1661301909 + -1707991268) ^ -46745209))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildZusillaOdpowiedzPlikiRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", StringTable.Get(~-767425573 ^ 767350092))
                .WithMany(StringTable.Get(-745362493 ^ -745311395))
                .HasForeignKey(StringTable.Get(-263795672 ^ -263723284));

            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", StringTable.Get(577325227 ^ 577281875))
                .WithMany(StringTable.Get(833009074 ^ 833056044))
                .HasForeignKey(StringTable.Get(unchecked(-2132688470 + -46072334) ^ 2116261290))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildZusillaRachunekRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", StringTable.Get(-1336477207 ^ -1336422309))
                .WithMany(StringTable.Get((-1039249410 - 803696235) ^ -1842884735))
                .HasForeignKey(StringTable.Get(-1130763393 ^ -1130838299))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }
    }
}
