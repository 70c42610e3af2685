using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using SG9KiyIbtdgGDf12qr;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220902113045_CreateIxnoriaOgnivoStructure")]
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-635700894 - -1764801668) ^ 1129081448), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -181442754));

            modelBuilder.Entity(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(242122122 + -1804484117) ^ -1562362012), b =>
                {
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184281178))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542235985), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162370673));

                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761267463));

                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786921089));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440169557));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36894447))
                        .IsRequired();

                    b.Property<decimal>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577303145));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010888101))
                        .IsRequired();

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605338834));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905632896));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842913699));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340564654))
                        .IsRequired();

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907867999));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151861677));

                    b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314528554));

                    b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842880149));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714315657), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876596475));
                });

            modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(242122122 + -1804484117) ^ -1562423164), b =>
                {
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263731404))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1123189898)) ^ 1123233458), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49074405));

                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36848065));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833074974));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156419609));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184283570));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949128236));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50826855));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803870492));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046155712));

                    b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1462996593));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932182952))
                        .HasMaxLength(20);

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632698895))
                        .HasMaxLength(20);

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594186849))
                        .HasMaxLength(20);

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928463555))
                        .HasMaxLength(20);

                    b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929177892));

                    b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15754163));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756288707));

                    b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605340496));

                    b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988349105));

                    b.Property<bool>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4556130));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750221195));

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729079567));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110743882));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803870656));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796077890));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761267047));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785172599))
                        .IsRequired();

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823126276));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750238407));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988299237));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286389278));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785180875));

                    b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928512557));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265042032), z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39691424));
                });

            modelBuilder.Entity(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1112612857 ^ 1112601387), b =>
                {
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234596316))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849229039), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928513259));

                    b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50810111));

                    b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1820088020 - -1252505114) ^ -567632558));

                    b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1285384467)) ^ -1285335899));

                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162355661));

                    b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046205404));

                    b.Property<DateTime?>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516056450));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854519732));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340570614))
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88086926));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251384204))
                        .IsRequired();

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695592237))
                        .IsRequired();

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465778214));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854469806));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110737764))
                        .IsRequired();

                    b.Property<long>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594186625));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517446404));

                    b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382069522));

                    b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632748503));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786942345), z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041145458));
                });

            modelBuilder.Entity(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1427163599 << 1 ^ 124550445), b =>
                {
                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624496110))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648640766), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465827638));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021473732));

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694066600));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695602553))
                        .IsFixedLength(true)
                        .HasMaxLength(10);

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281638802))
                        .IsFixedLength(true)
                        .HasMaxLength(11);

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714347893))
                        .HasMaxLength(14);

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193523719));

                    b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1462979711))
                        .IsUnique();

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615583110), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265041982));
                });

            modelBuilder.Entity(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-305129688 ^ -305176996), b =>
                {
                    b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876490841))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785144240), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426137140))
                        .IsRequired()
                        .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594198193))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908053211));

                    b.Property<byte>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312141090))
                        .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463024013));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314526876));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(244180584 - 1994483559) ^ -1750300865), z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632754141));
                });

            modelBuilder.Entity(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1113327486 ^ 1113449362), b =>
                {
                    b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995460105))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632705581), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624466682))
                        .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263833662));

                    b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694064936))
                        .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 381949826));

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587957681))
                        .IsRequired()
                        .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801140894))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021494568));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263731404));

                    b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463023229));

                    b.HasIndex(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785008305));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152751347), z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419383048));
                });

            modelBuilder.Entity(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1702420022 << 3 ^ -496786314), b =>
                {
                    b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184281178))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988339587), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59404344))
                        .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988343281));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010878733));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340609326), z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124094470));
                });

            modelBuilder.Entity(z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033762154), b =>
                {
                    b.Property<short>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263731404))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937113305), SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047968926))
                        .IsRequired()
                        .HasColumnName(z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481820664))
                        .HasColumnType(z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456853631));

                    b.Property<byte>(z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594159547));

                    b.HasKey(z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973100875));

                    b.ToTable(z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033762154), z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714394751));
                });
#pragma warning restore 612, 618
        }
    }
}
