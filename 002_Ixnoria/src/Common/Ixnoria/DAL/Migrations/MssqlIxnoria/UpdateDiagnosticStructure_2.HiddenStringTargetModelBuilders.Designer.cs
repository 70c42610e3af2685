using System;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateDiagnosticStructure_2 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class TargetModelBuilders
        {
            internal void BuildNotificationTemplate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46660075)).ValueGeneratedOnAdd()
                    .HasColumnType<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39616470))
                    .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587860563), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517447162))
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456889521))
                    .HasColumnType<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340532634));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912690615))
                    .IsRequired()
                    .HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594164789));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785182157))
                    .IsRequired()
                    .HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281644150));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46752375))
                    .HasColumnType<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624469986));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785180875));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632741767), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456897963));
                b.HasData(new object[]
                {
                    new
                    {
                        IdNotificationTemplate = (short)1,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156737058),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591971921),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)2,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193518781),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785175608),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)3,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124086304),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845742274 - 212758030 ^ -1058437420),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)4,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185964824),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152677393),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)5,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214973128),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714321881),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)6,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594184327),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591974629),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)7,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263727822),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624491456),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)8,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891593523),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965033974),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)9,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891593883),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300114230),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)10,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516079072),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 789731),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)11,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974308822),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891594037),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)12,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801128464),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1462980859),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)13,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184277170),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845742274 - 212758030 ^ -1058436402),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)14,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338692634),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41961127),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)15,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262698517),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382072812),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)16,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88131090),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693185310 - -1243174265 ^ -450069353),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)17,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891924594),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41961061),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)18,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184277586),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156732760),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)19,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114664920),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965032756),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)20,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823084866),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516078292),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)21,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281680400),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575455199),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)22,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36888885),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833069702),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)23,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286366378),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988302507),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)24,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605295874),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682358143),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)25,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803875248),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46654253),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)26,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624494672),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070879736),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)27,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419348004),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(866891052 - 533823279 ^ 333134599),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)28,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801132886),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745298797),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)29,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314525720),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4541426),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)30,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201795718),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605295522),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)31,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419340360),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(395842760 - 769562817 ^ -373789541),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)32,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587903353),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605295282),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)33,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823088082),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143272313),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)34,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41962489),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41962255),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)35,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767356454),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79704800),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)36,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615577622),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694092496),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)37,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156729886),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440164999),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)38,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281681656),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262702421),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)39,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(15835939) ^ -15773727),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1336285738 + 126628939 ^ 1462983993),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)40,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281681826),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421210742),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)41,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577264813),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79705312),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)42,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844567469),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541952522),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)43,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300112896),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59432090),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)44,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(964961884) ^ -965030588),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184279998),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)45,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632745299),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511200298),
                        Repeat = true
                    },
                    new
                    {
                        IdNotificationTemplate = (short)46,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130824391),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271224719),
                        Repeat = false
                    },
                    new
                    {
                        IdNotificationTemplate = (short)47,
                        DeadlineDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Message = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443291988),
                        NotificationType = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041086252),
                        Repeat = true
                    }
                });
            }
            internal void BuildDiagnosticEntry(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421208798)).ValueGeneratedOnAdd()
                    .HasColumnType<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1215017088))
                    .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340532022), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456842683))
                    .IsRequired()
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823208252))
                    .HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36854369));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756364243))
                    .IsRequired()
                    .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59455418))
                    .HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49053439));
                b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575450143))
                    .HasColumnType<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116227848));
                b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4548692))
                    .HasColumnType<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517422344));
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419347412));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058510510), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426190902));
            }
        }
    }
}
