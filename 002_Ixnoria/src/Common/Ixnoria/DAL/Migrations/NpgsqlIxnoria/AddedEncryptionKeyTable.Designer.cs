using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class AddedEncryptionKeyTable : Migration
    {
        private sealed partial class EntityConfigurations
        {
            internal void ConfigureEntity01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(ProtectedStrings.Table.Get(unchecked(-1409353714 + 613342032) ^ -796075966)).ValueGeneratedOnAdd();
                b.Property<Guid>(ProtectedStrings.Table.Get(1903755265 >> 5 ^ 59380110));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(660737731 ^ 660800991)
                });

                b.ToTable(ProtectedStrings.Table.Get(1903755265 >> 5 ^ 59433984), ProtectedStrings.Table.Get(129212844 << 3 ^ 1033761472));
            }
            internal void ConfigureEntity02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(ProtectedStrings.Table.Get(~1928578182 ^ -1928515483)).ValueGeneratedOnAdd();
                b.Property<string>(ProtectedStrings.Table.Get(-745362493 ^ -745353503)).IsRequired().HasColumnName(ProtectedStrings.Table.Get(516138862 ^ 516065692));
                b.Property<byte[]>(ProtectedStrings.Table.Get(-931240324 << 5 ^ 265123802)).IsRequired().HasColumnName(ProtectedStrings.Table.Get(-26411218 ^ -1924712244 ^ 1932183540));
                b.Property<DateTime>(ProtectedStrings.Table.Get(unchecked(-1039249410 - 803696235) ^ -1842913313)).HasColumnName(ProtectedStrings.Table.Get(-11555808 ^ -11660728));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(-587964523 ^ -587901815)
                });

                b.ToTable(ProtectedStrings.Table.Get(unchecked(-1820088020 - -1252505114) ^ -567648432), ProtectedStrings.Table.Get(-1037588336 ^ -1037609168));
            }
            internal void ConfigureEntity03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(-1178720995 ^ 504511975 ^ -1481829402)).ValueGeneratedOnAdd();
                b.Property<string>(ProtectedStrings.Table.Get(~-2110678725 ^ 2110653414)).IsRequired().HasColumnName(ProtectedStrings.Table.Get(532739503 ^ 489498406 ^ 49098075));
                b.Property<DateTime>(ProtectedStrings.Table.Get(-1285495585 << 3 ^ -1694045494)).HasColumnName(ProtectedStrings.Table.Get(1849251031 ^ 1849202835));
                b.Property<Guid>(ProtectedStrings.Table.Get(-1336477207 ^ -1336461939)).HasColumnName(ProtectedStrings.Table.Get(-925344404 ^ -1564674563 ^ 1785029869));
                unchecked
                {
                    b.Property<int>(ProtectedStrings.Table.Get(1597182489 - 1140349312 ^ 456881163)).HasColumnName(ProtectedStrings.Table.Get(-1409353714 + 613342032 ^ -796123146));
                }

                b.Property<string>(ProtectedStrings.Table.Get(542144361 ^ 542227415)).IsRequired().HasColumnName(ProtectedStrings.Table.Get(unchecked(-845742274 - 212758030) ^ -1058447896));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(unchecked(-(-592037941)) ^ 591971113)
                });

                b.ToTable(ProtectedStrings.Table.Get(660737731 ^ 660800481), ProtectedStrings.Table.Get(~1928578182 ^ -1928543015));
            }
            internal void ConfigureEntity04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(ProtectedStrings.Table.Get(unchecked(1336285738 + 126628939) ^ 1462977897)).ValueGeneratedOnAdd();
                b.Property<string>(ProtectedStrings.Table.Get(907967387 ^ 908050845));
                b.Property<string>(ProtectedStrings.Table.Get(unchecked(-1012510332 - -777978292) ^ -234559208));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(-1988234683 ^ -1988298407)
                });

                b.ToTable(ProtectedStrings.Table.Get(unchecked(-726989619 - 573191747 ^ -1300220194)), ProtectedStrings.Table.Get(-2022925847 ^ -2022939063));
            }
            internal void ConfigureEntity05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(unchecked(-(1285384467)) ^ -1285317135)).ValueGeneratedOnAdd();
                b.Property<DateTime>(ProtectedStrings.Table.Get(542144361 ^ 542210699));
                b.Property<DateTime>(ProtectedStrings.Table.Get(unchecked(-(1285384467)) ^ -1285333355));
                b.Property<int>(ProtectedStrings.Table.Get(-1648748742 ^ -1648631892));
                b.Property<string>(ProtectedStrings.Table.Get(unchecked(49899595 + 1102028902) ^ 1151909899)).IsRequired();
                b.Property<string>(ProtectedStrings.Table.Get(517378072 ^ 517429492));
                b.Property<Guid>(ProtectedStrings.Table.Get(542144361 ^ 542208327));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(unchecked(-(472472697)) ^ -472405861)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(-876559173 ^ -876494187)
                });

                b.ToTable(ProtectedStrings.Table.Get(-2050820076 << 5 ^ -1201797532), ProtectedStrings.Table.Get(-785245143 ^ -785180499));
            }
            internal void ConfigureEntity06(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(-1281751556 ^ -1281683744)).ValueGeneratedOnAdd();
                b.Property<DateTime>(ProtectedStrings.Table.Get(-60537460 ^ -60471186));
                b.Property<string>(ProtectedStrings.Table.Get(242980168 ^ 242900062)).IsRequired();
                b.Property<string>(ProtectedStrings.Table.Get(1903755265 >> 5 ^ 59428516)).IsRequired();
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(unchecked(-(472472697)) ^ -472405861)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(1369794325 ^ 1369727409)
                }).IsUnique();

                b.ToTable(ProtectedStrings.Table.Get(unchecked(-1820088020 - -1252505114) ^ -567649336), ProtectedStrings.Table.Get(1152740877 ^ 1152674441));
            }
            internal void ConfigureEntity07(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(unchecked(-(-1123189898)) ^ 1123258262)).ValueGeneratedOnAdd();
                b.Property<DateTime>(ProtectedStrings.Table.Get(1682418109 ^ 1682351199));
                b.Property<Guid>(ProtectedStrings.Table.Get(1010942481 ^ 1010877705));
                b.Property<int>(ProtectedStrings.Table.Get(-104852532 << 2 ^ -419347436));
                b.Property<Guid>(ProtectedStrings.Table.Get(1146033171 ^ 1145967519));
                b.Property<int>(ProtectedStrings.Table.Get(-104852532 << 2 ^ -419347334));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(-1178720995 ^ 504511975 ^ -1481829402)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(1490968303 >> 5 ^ 46659055)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(-931240324 << 5 ^ 265144332)
                });

                b.ToTable(ProtectedStrings.Table.Get(-2050820076 << 5 ^ -1201797356), ProtectedStrings.Table.Get(312169178 ^ 312104542));
            }
            internal void ConfigureEntity08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(242980168 ^ 242916948)).ValueGeneratedOnAdd();
                b.Property<DateTime>(ProtectedStrings.Table.Get(unchecked(866891052 - 533823279) ^ 333133855));
                b.Property<DateTime>(ProtectedStrings.Table.Get(973167703 ^ 973116463));
                b.Property<string>(ProtectedStrings.Table.Get(-756403321 ^ -756336143)).IsRequired();
                b.Property<string>(ProtectedStrings.Table.Get(-1648748742 ^ -1648681562));
                b.Property<Guid?>(ProtectedStrings.Table.Get(517378072 ^ 517445174));
                b.Property<string>(ProtectedStrings.Table.Get(129212844 << 3 ^ 1033684046)).IsRequired();
                b.Property<short>(ProtectedStrings.Table.Get(1184348486 ^ 1184281474));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(660737731 ^ 660800991)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(unchecked(-(1695640817)) ^ -1695574751)
                });

                unchecked
                {
                    b.ToTable(ProtectedStrings.Table.Get(-(964961884) ^ -965026646), ProtectedStrings.Table.Get(-(1695640817) ^ -1695574133));
                }
            }
            internal void ConfigureEntity09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(unchecked(340824582 + 1503672295) ^ 1844560625)).ValueGeneratedOnAdd();
                b.Property<DateTime>(ProtectedStrings.Table.Get(-1336477207 ^ -1336413173));
                b.Property<DateTime>(ProtectedStrings.Table.Get(143166295 >> 5 ^ 4558516));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(~-1262640222 ^ 1262704449)
                });

                b.ToTable(ProtectedStrings.Table.Get(unchecked(-726989619 - 573191747) ^ -1300118418), ProtectedStrings.Table.Get(-1085171553 >> 2 ^ -271228253));
            }
            internal void ConfigureEntity10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(2021408718 ^ 2021471442)).ValueGeneratedOnAdd();
                b.Property<DateTime>(ProtectedStrings.Table.Get(1369794325 ^ 1369729783));
                b.Property<DateTime>(ProtectedStrings.Table.Get(1338755084 ^ 1338667568));
                b.Property<long>(ProtectedStrings.Table.Get(1803936374 ^ 1803823928));
                b.Property<Guid>(ProtectedStrings.Table.Get(1731894650 ^ 1731958094));
                b.Property<int>(ProtectedStrings.Table.Get(-1285495585 << 3 ^ -1694104094));
                b.Property<decimal?>(ProtectedStrings.Table.Get(541892188 ^ 541939510));
                b.Property<string>(ProtectedStrings.Table.Get(1338755084 ^ 1338696620));
                b.Property<int>(ProtectedStrings.Table.Get(-1178720995 ^ 504511975 ^ -1481780868));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(unchecked(-2132688470 + -46072334) ^ 2116269184)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(-925344404 ^ -1564674563 ^ 1785045157)
                }).IsUnique();

                b.ToTable(ProtectedStrings.Table.Get(-1235909001 << 1 ^ 1823082578), ProtectedStrings.Table.Get(1369794325 ^ 1369727889));
            }
            internal void ConfigureEntity11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(594251843 ^ 594189151)).ValueGeneratedOnAdd();
                b.Property<DateTime>(ProtectedStrings.Table.Get(907888821 ^ 907822423));
                b.Property<DateTime>(ProtectedStrings.Table.Get(~-1286438827 ^ 1286396196));
                b.Property<int>(ProtectedStrings.Table.Get(542144361 ^ 542228211));
                b.Property<int>(ProtectedStrings.Table.Get(371786285 >> 1 ^ 185944272));
                b.Property<Guid>(ProtectedStrings.Table.Get(-1281751556 ^ -1281684134));
                b.Property<string>(ProtectedStrings.Table.Get(-756403321 ^ -756316145));
                b.Property<string>(ProtectedStrings.Table.Get(-1130763393 ^ -1130831283)).IsRequired();
                b.Property<string>(ProtectedStrings.Table.Get(-2143202345 ^ -2143266155)).IsRequired();
                b.Property<string>(ProtectedStrings.Table.Get(-156484809 ^ -156421531));
                b.Property<string>(ProtectedStrings.Table.Get(-1341478738 << 2 ^ -1070917334));
                b.Property<string>(ProtectedStrings.Table.Get(-812175947 >> 4 ^ -50803687));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(unchecked(-(605356976)) ^ -605292724)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(unchecked(-1012510332 - -777978292) ^ -234595426)
                });

                unchecked
                {
                    b.ToTable(ProtectedStrings.Table.Get(-(-891858092) ^ 891922844), ProtectedStrings.Table.Get(-2132688470 + -46072334 ^ 2116270872));
                }
            }
            internal void ConfigureEntity12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(565256669 ^ 565193409)).ValueGeneratedOnAdd();
                b.Property<DateTime>(ProtectedStrings.Table.Get(-1891529897 ^ -1891596619));
                b.Property<Guid>(ProtectedStrings.Table.Get(-587964523 ^ -587900485));
                b.Property<string>(ProtectedStrings.Table.Get(907967387 ^ 908046401)).IsRequired();
                b.Property<short>(ProtectedStrings.Table.Get(~1511129969 ^ -1511243102));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(-1025991305 << 3 ^ 382066852)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(143166295 >> 5 ^ 4538996)
                });

                b.ToTable(ProtectedStrings.Table.Get(unchecked(-(1729014665)) ^ -1729077503), ProtectedStrings.Table.Get(1010942481 ^ 1010878101));
            }
            internal void ConfigureEntity13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>(ProtectedStrings.Table.Get(unchecked(-1409353714 + 613342032) ^ -796075966)).ValueGeneratedOnAdd();
                b.Property<DateTime>(ProtectedStrings.Table.Get(unchecked(-1402531938 - -428151298) ^ -974312382));
                b.Property<Guid>(ProtectedStrings.Table.Get(unchecked(-435779068 - 319308338) ^ -755023778));
                b.Property<Guid>(ProtectedStrings.Table.Get(577325227 ^ 577257485));
                b.HasKey(new[]
                {
                    ProtectedStrings.Table.Get(371786285 >> 1 ^ 185960970)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(unchecked(-801506769 - 1002174157) ^ -1803614994)
                });

                b.HasIndex(new[]
                {
                    ProtectedStrings.Table.Get(unchecked(-(1695640817)) ^ -1695573079)
                });

                b.ToTable(ProtectedStrings.Table.Get(564580472 << 4 ^ 443286248), ProtectedStrings.Table.Get(unchecked(-801506769 - 1002174157) ^ -1803614234));
            }
        }
    }
}
