namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using Ixnoria.Common.Ixnoria.DAL.Contexts;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using NpgsqlTypes;

    public partial class UpdateIxnoriaSmartSMSStructure_4 : Migration
    {
        #region Nested Types

        private sealed partial class ox
        {
            #region Methods

            internal void aaet(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281640034)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515071536)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201751102)).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250052555)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114689042)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46781715)).IsRequired();
            }

            internal void aaeu(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265122644)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163697555)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426111624)).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756314471)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010859795)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842915211)).IsRequired();
            }

            internal void aaev(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946066022)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937131981)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46607435)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745320593)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340546082)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473953042)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aaew(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988357873)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995482723)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511251196)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aaex(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502104943)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114666598)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15770893)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aaey(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070896986)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163666693)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517445376)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234579598)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79701344)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587900903)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aaez(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184264368)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411322000)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79701722));
            }

            internal void aafa(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925786625)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130880761)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234595426)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafb(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11639338)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265094248)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369727291)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafc(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41980101)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714316511)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844563553)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312122156)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949127774)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1462978259)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafd(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785171621)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767307098)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151869169)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafe(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456897957)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110764880)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156743894)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aaff(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88155128)).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648694762)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502182895)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849273685)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88155942)).IsRequired();
            }

            internal void aafg(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995503687)).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426192444)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafh(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755056988)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281640296)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281689482)).IsRequired();
            }

            internal void aafi(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88155098)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382031414)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184318668)).IsRequired();
            }

            internal void aafj(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116223694)).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152750559)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafk(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918) ^ 340609424))).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665) ^ -1728992567))).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafl(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695581399)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11647982)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-812175947 >> 4 ^ -50817251))).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafm(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070905836)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162348811)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010853635)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafn(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610567440)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908039167)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577301945)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafo(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156727552)).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463020161)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Message", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010837549)).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146027517)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafp(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541947634)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411347740)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022867281)).OnDelete(DeleteBehavior.NoAction).IsRequired();
            }

            internal void aafq(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918) ^ 340547982))).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032 ^ -796116074))).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786918697)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafr(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473969324)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336471289)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262745935)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafs(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517437592)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114 ^ -567626164))).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157 ^ -1803573354))).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aaft(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193502435)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116249496)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785172961)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafu(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4559778)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660854511)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729069503)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafv(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842886405)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114680006)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114658886)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafw(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937145113)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515080920)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59433526)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafx(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41972711)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201743330)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242925452));
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185947886)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785136457)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382058894)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            internal void aafy(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250090199)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214984844)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265151002)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            #endregion
        }

        #endregion
    }
}
