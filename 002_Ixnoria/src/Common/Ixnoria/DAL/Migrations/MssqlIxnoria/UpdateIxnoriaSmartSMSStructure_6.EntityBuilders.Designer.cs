using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
{
    private static void BuildEntityA(EntityTypeBuilder b)
    {
        unchecked
        {
            b.Property<Guid>(name: StringTable.Get(1903755265 >> 5 ^ 59425564))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(~-1286438827 ^ 1286394872));

            b.Property<Nullable<DateTime>>(
                    name: StringTable.Get(1803936374 ^ 1803828684)
                )
                .HasColumnName(StringTable.Get(1941137930 - -1191359655 ^ -1162362527))
                .HasColumnType(StringTable.Get(~-767425573 ^ 767316144));

            b.Property<Nullable<DateTime>>(
                    name: StringTable.Get(1146033171 ^ 1146014689)
                )
                .HasColumnName(StringTable.Get(905667364 ^ 905610026))
                .HasColumnType(StringTable.Get(1803936374 ^ 1803833058));

            b.Property<Int32>(
                    name: StringTable.Get(1421141954 ^ 1421150198)
                )
                .HasColumnName(StringTable.Get(1941137930 - -1191359655 ^ -1162404325))
                .HasColumnType(StringTable.Get(-29292689 + -1907929680 ^ -1937114631));

            b.Property<Int32>(
                    name: StringTable.Get(565256669 ^ 565232023)
                )
                .HasColumnName(StringTable.Get(-1426130410 ^ -1426103428))
                .HasColumnType(StringTable.Get(1152740877 ^ 1152697067));

            b.Property<Nullable<DateTime>>(
                    name: StringTable.Get(72020872 - 833354483 ^ -761325327)
                )
                .HasColumnName(StringTable.Get(-29292689 + -1907929680 ^ -1937132187))
                .HasColumnType(StringTable.Get(660737731 ^ 660841047));

            b.Property<Int32>(
                    name: StringTable.Get(-1988234683 ^ -1988356525)
                )
                .ValueGeneratedOnAdd()
                .HasColumnName(StringTable.Get(-(1285384467) ^ -1285354477))
                .HasColumnType(StringTable.Get(-1341478738 << 2 ^ -1070920098))
                .HasDefaultValue(0);

            b.Property<Int32>(
                    name: StringTable.Get(-(2124147662) ^ -2124050692)
                )
                .ValueGeneratedOnAdd()
                .HasColumnName(StringTable.Get(244180584 - 1994483559 ^ -1750211105))
                .HasColumnType(StringTable.Get(2021408718 ^ 2021495592))
                .HasDefaultValue(0);

            b.HasKey(StringTable.Get(1146033171 ^ 1145970447));

            b.HasIndex(StringTable.Get(395842760 - 769562817 ^ -373777331), StringTable.Get(1903755265 >> 5 ^ 59385908))
                .IsUnique();

            b.ToTable(StringTable.Get(-1426130410 ^ -1426074620), StringTable.Get(~-767425573 ^ 767349292));
        }
    }

    private static void BuildEntityB(EntityTypeBuilder b)
    {
        unchecked
        {
            b.Property<Int32>(name: StringTable.Get(-1178720995 ^ 504511975 ^ -1481829402))
                .HasColumnType(StringTable.Get(1597182489 - 1140349312 ^ 456856703));

            b.Property<String>(
                    name: StringTable.Get(-1285495585 << 3 ^ -1694039262)
                )
                .IsRequired()
                .HasColumnName(StringTable.Get(-(-592037941) ^ 591980231))
                .HasColumnType(StringTable.Get(1615517602 ^ 1615559636));

            b.HasKey(StringTable.Get(~1610525603 ^ -1610588352));

            b.ToTable(StringTable.Get(143166295 >> 5 ^ 4579090), StringTable.Get(-1925768695 ^ -1925827583));
        }
    }

    private static void BuildEntityC(EntityTypeBuilder b)
    {
        unchecked
        {
            b.Property<Int32>(name: StringTable.Get(-1178720995 ^ 504511975 ^ -1481829402))
                .HasColumnType(StringTable.Get(-176403808 >> 1 ^ -88110666));

            b.Property<String>(
                    name: StringTable.Get(-986169080 + 2052404474 ^ 1066226648)
                )
                .IsRequired()
                .HasColumnName(StringTable.Get(905667364 ^ 905596374))
                .HasColumnType(StringTable.Get(~1928578182 ^ -1928489201));

            b.HasKey(StringTable.Get(371786285 >> 1 ^ 185960970));

            b.ToTable(StringTable.Get(1801065580 ^ 1801140794), StringTable.Get(-11555808 ^ -11632088));
        }
    }

    private static void BuildEntityD(EntityTypeBuilder b)
    {
        unchecked
        {
            b.Property<Int32>(name: StringTable.Get(~-1262640222 ^ 1262704449))
                .HasColumnType(StringTable.Get(565256669 ^ 565218619));

            b.Property<String>(
                    name: StringTable.Get(1046090090 ^ 1046099120)
                )
                .IsRequired()
                .HasColumnName(StringTable.Get(129212844 << 3 ^ 1033642898))
                .HasColumnType(StringTable.Get(907967387 ^ 908056557));

            b.HasKey(StringTable.Get(-352623872 << 3 ^ 1473909532));

            b.ToTable(StringTable.Get(594251843 ^ 594198075), StringTable.Get(-(472472697) ^ -472412785));
        }
    }

    private static void BuildEntityE(EntityTypeBuilder b)
    {
        unchecked
        {
            b.Property<Guid>(name: StringTable.Get(-1025991305 << 3 ^ 382066852))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(180842398 ^ 180798412));

            b.Property<Nullable<DateTime>>(
                    name: StringTable.Get(907888821 ^ 907848105)
                )
                .HasColumnName(StringTable.Get(905667364 ^ 905609756))
                .HasColumnType(StringTable.Get(-1085171553 >> 2 ^ -271201613));

            b.Property<DateTime>(
                    name: StringTable.Get(-352623872 << 3 ^ 1473968496)
                )
                .HasColumnName(StringTable.Get(-1988234683 ^ -1988357163))
                .HasColumnType(StringTable.Get(-1409353714 + 613342032 ^ -796098614));

            b.Property<Int32>(
                    name: StringTable.Get(-1693185310 - -1243174265 ^ -450067995)
                )
                .HasColumnName(StringTable.Get(577325227 ^ 577284471))
                .HasColumnType(StringTable.Get(~-1262640222 ^ 1262743739));

            b.Property<DateTime>(
                    name: StringTable.Get(-1182712544 >> 5 ^ -36895733)
                )
                .HasColumnName(StringTable.Get(312169178 ^ 312114930))
                .HasColumnType(StringTable.Get(1801065580 ^ 1801173240));

            b.Property<Int32>(
                    name: StringTable.Get(-2050820076 << 5 ^ -1201741636)
                )
                .HasColumnName(StringTable.Get(-1393643685 ^ 1514651867 ^ -156725798))
                .HasColumnType(StringTable.Get(1682418109 ^ 1682310491));

            b.Property<Int32>(
                    name: StringTable.Get(~-1262640222 ^ 1262730791)
                )
                .HasColumnName(StringTable.Get(1624431858 ^ 1624456808))
                .HasColumnType(StringTable.Get(-2050820076 << 5 ^ -1201754522));

            b.Property<Nullable<Int32>>(
                    name: StringTable.Get(517378072 ^ 517435436)
                )
                .HasColumnName(StringTable.Get(565256669 ^ 565231979))
                .HasColumnType(StringTable.Get(-1130763393 ^ -1130870887));

            b.Property<String>(
                    name: StringTable.Get(-263795672 ^ -263772034)
                )
                .HasColumnName(StringTable.Get(-(-340635918) ^ 340546042))
                .HasColumnType(StringTable.Get(-785245143 ^ -785141665));

            b.Property<Nullable<Int32>>(
                    name: StringTable.Get(2031171889 >> 1 ^ 1015643346)
                )
                .HasColumnName(StringTable.Get(2021408718 ^ 2021514704))
                .HasColumnType(StringTable.Get(-268805062 + -1445576177 ^ -1714343249));

            b.Property<Int32>(
                    name: StringTable.Get(-(1729014665) ^ -1729055053)
                )
                .HasColumnName(StringTable.Get(1624431858 ^ 1624456720))
                .HasColumnType(StringTable.Get(-1393643685 ^ 1514651867 ^ -156712090));

            b.Property<Boolean>(
                    name: StringTable.Get(~-1286438827 ^ 1286380714)
                )
                .HasColumnName(StringTable.Get(-352623872 << 3 ^ 1473968916))
                .HasColumnType(StringTable.Get(1146033171 ^ 1146009859));

            b.HasKey(StringTable.Get(542144361 ^ 542211189));

            b.ToTable(StringTable.Get(-1988234683 ^ -1988255493), StringTable.Get(660737731 ^ 660807883));
        }
    }

    private static void BuildEntityF(EntityTypeBuilder b)
    {
        unchecked
        {
            b.Property<Int32>(
                    name: StringTable.Get(2031171889 >> 1 ^ 1015650180)
                )
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2031171889 >> 1 ^ 1015623806))
                .HasAnnotation(
                    StringTable.Get(-2132688470 + -46072334 ^ 2116228516),
                    SqlServerValueGenerationStrategy.IdentityColumn
                );

            b.Property<DateTime>(name: StringTable.Get(-1426130410 ^ -1426111290))
                .HasColumnName(StringTable.Get(~1511129969 ^ -1511242540))
                .HasColumnType(StringTable.Get(39882874 << 1 ^ 79727712));

            b.Property<Int32>(
                    name: StringTable.Get(-845742274 - 212758030 ^ -1058460476)
                )
                .HasColumnName(StringTable.Get(-(964961884) ^ -965056594))
                .HasColumnType(StringTable.Get(-876559173 ^ -876517283));

            b.Property<Int32>(
                    name: StringTable.Get(-1341478738 << 2 ^ -1070916460)
                )
                .HasColumnName(StringTable.Get(541892188 ^ 541926690))
                .HasColumnType(StringTable.Get(~-1286438827 ^ 1286394700));

            b.HasKey(StringTable.Get(-(-1123189898) ^ 1123258262));

            b.ToTable(StringTable.Get(565256669 ^ 565304879), StringTable.Get(-1281751556 ^ -1281688996));
        }
    }

    private static void BuildEntityG(EntityTypeBuilder b)
    {
        unchecked
        {
            b.Property<Int32>(
                    name: StringTable.Get(-(15835939) ^ -15771711)
                )
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(-1409353714 + 613342032 ^ -796098632))
                .HasAnnotation(
                    StringTable.Get(-268805062 + -1445576177 ^ -1714342799),
                    SqlServerValueGenerationStrategy.IdentityColumn
                );

            b.Property<Guid>(name: StringTable.Get(~-767425573 ^ 767305130))
                .HasColumnType(StringTable.Get(866891052 - 533823279 ^ 333158831));

            b.HasKey(StringTable.Get(887546358 ^ 887614186));

            b.ToTable(StringTable.Get(1801065580 ^ 1801140332), StringTable.Get(912752713 ^ 912752617));
        }
    }

    private static void BuildEntityH(EntityTypeBuilder b)
    {
        unchecked
        {
            b.Property<Int32>(
                    name: StringTable.Get(907888821 ^ 907821993)
                )
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(-1341478738 << 2 ^ -1070920098))
                .HasAnnotation(
                    StringTable.Get(1184348486 ^ 1184240510),
                    SqlServerValueGenerationStrategy.IdentityColumn
                );

            b.Property<String>(
                    name: StringTable.Get(-931240324 << 5 ^ 265071266)
                )
                .IsRequired()
                .HasColumnName(StringTable.Get(395842760 - 769562817 ^ -373796107))
                .HasColumnType(StringTable.Get(72020872 - 833354483 ^ -761309981));

            b.Property<byte[]>(
                    name: StringTable.Get(-(-1123189898) ^ 1123237072)
                )
                .IsRequired()
                .HasColumnName(StringTable.Get(~1610525603 ^ -1610591158))
                .HasColumnType(StringTable.Get(242980168 ^ 242891192));

            b.Property<DateTime>(
                    name: StringTable.Get(-785245143 ^ -785145243)
                )
                .HasColumnName(StringTable.Get(516138862 ^ 516036870))
                .HasColumnType(StringTable.Get(1803936374 ^ 1803833058));

            b.HasKey(StringTable.Get(929292630 ^ 929229386));

            b.ToTable(StringTable.Get(-1693185310 - -1243174265 ^ -450076595), StringTable.Get(~1928578182 ^ -1928543015));
        }
    }
}
