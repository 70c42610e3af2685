using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        private sealed partial class ModelBuilders
        {
            internal void ConfigureMembershipEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringVault.Reader.Decode(~1511129969 ^ -1511196782))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringVault.Reader.Decode(unchecked(-(-592037941)) ^ 591946855));
                b.Property<DateTime>(StringVault.Reader.Decode(-1085171553 >> 2 ^ -271225915))
                    .HasColumnName(StringVault.Reader.Decode(1849251031 ^ 1849194751))
                    .HasColumnType(StringVault.Reader.Decode(-925344404 ^ -1564674563 ^ 1785005061));
                b.Property<DateTime>(StringVault.Reader.Decode(1624431858 ^ 1624445500))
                    .HasColumnType(StringVault.Reader.Decode(-352623872 << 3 ^ 1473950868));
                b.Property<short>(StringVault.Reader.Decode(-1426130410 ^ -1426065432))
                    .HasColumnType(StringVault.Reader.Decode(973167703 ^ 973107359));
                b.Property<Guid>(StringVault.Reader.Decode(-1025991305 << 3 ^ 382059282))
                    .HasColumnType(StringVault.Reader.Decode(1184348486 ^ 1184240916));
                b.Property<string>(StringVault.Reader.Decode(-1709170227 >> 1 ^ -854510684))
                    .HasColumnType(StringVault.Reader.Decode(-1426130410 ^ -1426106784));
                b.Property<string>(StringVault.Reader.Decode(unchecked(-1820088020 - -1252505114) ^ -567641034))
                    .HasColumnType(StringVault.Reader.Decode(-1440104191 ^ -1440191113));
                b.HasKey(StringVault.Reader.Decode(unchecked(935140530 - 1567954119) ^ -632746761));
                b.HasIndex(StringVault.Reader.Decode(-876559173 ^ -876483567));
                b.ToTable(StringVault.Reader.Decode(unchecked(-(2022925847)) ^ -2022851021),
                    StringVault.Reader.Decode(-1440104191 ^ -1440166861));
            }

            internal void ConfigureGroupEntity(EntityTypeBuilder b)
            {
                b.Property<short>(StringVault.Reader.Decode(312169178 ^ 312105414))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringVault.Reader.Decode(-1634287187 << 6 ^ -1515108472))
                    .HasAnnotation(StringVault.Reader.Decode(143166295 >> 5 ^ 4583010),
                        SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringVault.Reader.Decode(1193455899 ^ 1193524473))
                    .HasColumnName(StringVault.Reader.Decode(-1281751556 ^ -1281676844))
                    .HasColumnType(StringVault.Reader.Decode(unchecked(1941137930 - -1191359655) ^
                                                                                   -1162366427));
                b.Property<string>(StringVault.Reader.Decode(1624431858 ^ 1624494348))
                    .IsRequired()
                    .HasColumnType(StringVault.Reader.Decode(-1648748742 ^ -1648641204));
                b.Property<string>(StringVault.Reader.Decode(1146033171 ^ 1145969161))
                    .IsRequired()
                    .HasColumnType(StringVault.Reader.Decode(143166295 >> 5 ^ 4581420));
                b.Property<bool>(StringVault.Reader.Decode(1114731138 ^ 1114668218))
                    .HasColumnType(StringVault.Reader.Decode(973167703 ^ 973140295));
                b.HasKey(StringVault.Reader.Decode(-2143202345 ^ -2143266613));
                b.ToTable(StringVault.Reader.Decode(929292630 ^ 929220292),
                    StringVault.Reader.Decode(-1178720995 ^ 504511975 ^ -1481828920));
                b.HasData(new[]
                {
                    new
                    {
                        Id = (short)1,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(~2041159631 ^ -2041090450),
                        GroupName = StringVault.Reader.Decode(340824582 + 1503672295 ^ 1844561801),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)2,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(887546358 ^ 887617104),
                        GroupName = StringVault.Reader.Decode(371786285 >> 1 ^ 185964198),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)3,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-785245143 ^ -785183749),
                        GroupName = StringVault.Reader.Decode(~-1262640222 ^ 1262701497),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)4,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(786876893 ^ 786944467),
                        GroupName = StringVault.Reader.Decode(-986169080 + 2052404474 ^ 1066167838),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)5,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(1152740877 ^ 1152677459),
                        GroupName = StringVault.Reader.Decode(-60537460 ^ -60465694),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)6,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-587964523 ^ -587905199),
                        GroupName = StringVault.Reader.Decode(1502184601 ^ 1502125129),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)7,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(1046090090 ^ 1046153328),
                        GroupName = StringVault.Reader.Decode(905667364 ^ 905607702),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)8,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-104852532 << 2 ^ -419342678),
                        GroupName = StringVault.Reader.Decode(-925344404 ^ -1564674563 ^ 1785049407),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)9,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(~-1314594177 ^ 1314523058),
                        GroupName = StringVault.Reader.Decode(1731894650 ^ 1731954490),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)10,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-876559173 ^ -876487115),
                        GroupName = StringVault.Reader.Decode(1146033171 ^ 1145966221),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)11,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-1336477207 ^ -1336417693),
                        GroupName = StringVault.Reader.Decode(929292630 ^ 929233610),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)12,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-(1285384467) ^ -1285322607),
                        GroupName = StringVault.Reader.Decode(-931240324 << 5 ^ 265146638),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)13,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-1037588336 ^ -1037651100),
                        GroupName = StringVault.Reader.Decode(1682418109 ^ 1682354755),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)14,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(866891052 - 533823279 ^ 333130219),
                        GroupName = StringVault.Reader.Decode(1490968303 >> 5 ^ 46657247),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)15,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            unchecked(-1820088020 - -1252505114) ^ -567655666),
                        GroupName = StringVault.Reader.Decode(180842398 ^ 180777930),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)16,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-1025991305 << 3 ^ 382072582),
                        GroupName = StringVault.Reader.Decode(-1182712544 >> 5 ^ -36891355),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)17,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-1925768695 ^ -1925839145),
                        GroupName = StringVault.Reader.Decode(-104852532 << 2 ^ -419343398),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)18,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-2143202345 ^ -2143269181),
                        GroupName = StringVault.Reader.Decode(242980168 ^ 242911328),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)19,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            unchecked(-1820088020 - -1252505114) ^ -567655908),
                        GroupName = StringVault.Reader.Decode(1046090090 ^ 1046154242),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)20,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-11555808 ^ -11619956),
                        GroupName = StringVault.Reader.Decode(887546358 ^ 887618636),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)21,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            244180584 - 1994483559 ^ -1750245107),
                        GroupName = StringVault.Reader.Decode(1046090090 ^ 1046155080),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)22,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(72020872 - 833354483 ^ -761270345),
                        GroupName = StringVault.Reader.Decode(-(-1123189898) ^ 1123259326),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)23,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(1338755084 ^ 1338692364),
                        GroupName = StringVault.Reader.Decode(-(-592037941) ^ 591975205),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)24,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            -1402531938 - -428151298 ^ -974309618),
                        GroupName = StringVault.Reader.Decode(
                            -845742274 - 212758030 ^ -1058437134),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)25,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            -1037119067 - 126612022 ^ -1163669847),
                        GroupName = StringVault.Reader.Decode(1615517602 ^ 1615578744),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)26,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            -845742274 - 212758030 ^ -1058431086),
                        GroupName = StringVault.Reader.Decode(
                            -1130763393 ^ -1130830385),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)27,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(1803936374 ^ 1803873434),
                        GroupName = StringVault.Reader.Decode(-756403321 ^ -756335235),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)28,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            395842760 - 769562817 ^ -373787843),
                        GroupName = StringVault.Reader.Decode(
                            1421141954 ^ 1421207698),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)29,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(929292630 ^ 929230542),
                        GroupName = StringVault.Reader.Decode(1046090090 ^ 1046159042),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)30,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(1624431858 ^ 1624494856),
                        GroupName = StringVault.Reader.Decode(-60537460 ^ -60467838),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)31,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(516138862 ^ 516077542),
                        GroupName = StringVault.Reader.Decode(-1182712544 >> 5 ^ -36890251),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)32,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            unchecked(-2132688470 + -46072334) ^ 2116267662),
                        GroupName = StringVault.Reader.Decode(575513085 ^ 575451363),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)33,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(180842398 ^ 180780706),
                        GroupName = StringVault.Reader.Decode(
                            -116377224 ^ 1317394974 ^ -1214975434),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)34,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(833009074 ^ 833070276),
                        GroupName = StringVault.Reader.Decode(
                            -(465761626) ^ -465822938),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)35,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(-263795672 ^ -263725526),
                        GroupName = StringVault.Reader.Decode(516138862 ^ 516076922),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)36,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            -1037588336 ^ -1037648604),
                        GroupName = StringVault.Reader.Decode(
                            2025851006 << 4 ^ -1946054104),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)37,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            -(605356976) ^ -605295054),
                        GroupName = StringVault.Reader.Decode(
                            ~1511129969 ^ -1511198986),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)38,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            866891052 - 533823279 ^ 333129481),
                        GroupName = StringVault.Reader.Decode(
                            371786285 >> 1 ^ 185963038),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)39,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            1369794325 ^ 1369732137),
                        GroupName = StringVault.Reader.Decode(
                            1369794325 ^ 1369732185),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)40,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            2021408718 ^ 2021469292),
                        GroupName = StringVault.Reader.Decode(
                            -1968992453 ^ -1969054577),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)41,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            -(472472697) ^ -472402047),
                        GroupName = StringVault.Reader.Decode(
                            -1281751556 ^ -1281682968),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)42,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            905667364 ^ 905607012),
                        GroupName = StringVault.Reader.Decode(
                            1903755265 >> 5 ^ 59432022),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)43,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            516138862 ^ 516076516),
                        GroupName = StringVault.Reader.Decode(
                            -1285495585 << 3 ^ -1694092702),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)44,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            -1039249410 - 803696235 ^ -1842875021),
                        GroupName = StringVault.Reader.Decode(
                            1184348486 ^ 1184279998),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)45,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            340824582 + 1503672295 ^ 1844567211),
                        GroupName = StringVault.Reader.Decode(
                            -29292689 + -1907929680 ^ -1937162169),
                        IsAdminGroup = true
                    },
                    new
                    {
                        Id = (short)46,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            -1039249410 - 803696235 ^ -1842874411),
                        GroupName = StringVault.Reader.Decode(
                            907967387 ^ 908029389),
                        IsAdminGroup = false
                    },
                    new
                    {
                        Id = (short)47,
                        CreationDateTime_UTC = new DateTime(
                            year: 2022,
                            month: 11,
                            day: 16,
                            hour: 0,
                            minute: 0,
                            second: 0,
                            millisecond: 0,
                            kind: DateTimeKind.Utc),
                        GroupCode = StringVault.Reader.Decode(
                            -1285495585 << 3 ^ -1694091220),
                        GroupName = StringVault.Reader.Decode(
                            -1709170227 >> 1 ^ -854520318),
                        IsAdminGroup = true
                    }
                });
            }
        }
    }
}
