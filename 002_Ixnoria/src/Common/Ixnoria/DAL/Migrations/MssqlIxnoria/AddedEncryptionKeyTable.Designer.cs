using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class AddedEncryptionKeyTable
    {
        private sealed partial class EntityBuilders {
            internal void ConfigureEntity01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88134068)).ValueGeneratedOnAdd();
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803832144));
                b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145969137));
                b.Property<System.Nullable<System.DateTime>>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472418495));
                b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123242980));
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79755092));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450049705));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908021999));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215023216));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786915625));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010877621));
                b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163659943));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281643212));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010854583));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79694676));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605334310));
                b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314572854));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(472472697)) ^ -472414581));
                b.Property<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750214809));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156373789));
                b.HasKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262704449) });
                b.HasIndex(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110737650) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785176122), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844568361));
            }
            internal void ConfigureEntity02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842914765)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946076116)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932165098) });
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756316061)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761314471)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193478459) });
            }
            internal void ConfigureEntity03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694065944)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066191430)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767312962) });
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163697013)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682314745)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575412701) });
            }
            internal void ConfigureEntity04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124044208)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285346691))).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271196315) });
                unchecked { b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-986169080 + 2052404474 ^ 1066191532)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146005635)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456851909) }); }
            }
            internal void ConfigureEntity05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421171478)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59405570)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450045643) });
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973136201)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443333250)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932164612) });
            }
            internal void ConfigureEntity06(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250049171)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124082986)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969059563) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity07(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048007514)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156734956)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411321498) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844511655)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796076342))).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369727129) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481780980)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731958900)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610591630) });
            }
            internal void ConfigureEntity09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932135956)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575433605)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594188517) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695589639)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660849963)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411321776) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833060856)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785171168)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41966851) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010830311)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070880816)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682350363) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594196273)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1695640817) ^ -1695595919)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974321184) })).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682351233)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215024398)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46744805) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419383704)).WithMany(((string)null)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842996033) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143180127)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973186517)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1784960283) });
            }
            internal void ConfigureEntity15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541926158)).WithMany(((string)null)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511194276) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516120088)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946076540)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130817803) });
            }
            internal void ConfigureEntity17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021443256)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340528256)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49098499) });
            }
            internal void ConfigureEntity18(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541926158)).WithMany(((string)null)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338717662) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity19(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577351733)).WithMany(((string)null)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949186952) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity20(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502106465)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286383534)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382058894) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity21(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286383698)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123245222)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037663578) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity22(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473917288)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842923049)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823090218) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity23(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369747693)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333180309)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502129839) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            internal void ConfigureEntity24(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925788175)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314571550)).HasForeignKey(new string[] { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281675318) }).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
        }
    }
}
