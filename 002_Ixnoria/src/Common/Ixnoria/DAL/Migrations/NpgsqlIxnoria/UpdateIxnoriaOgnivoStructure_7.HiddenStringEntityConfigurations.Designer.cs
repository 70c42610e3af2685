using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        private static void ConfigureScheduleEntity(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(-268805062 + -1445576177 ^ -1714317995))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(-352623872 << 3 ^ 1473918134))
                .HasAnnotation(ProtectedStrings.Get(935140530 - 1567954119 ^ -632751815), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            b.Property<DateTime>(ProtectedStrings.Get(1803936374 ^ 1803870234))
                .HasColumnType(ProtectedStrings.Get(887546358 ^ 887571266));

            b.Property<DateTime?>(ProtectedStrings.Get(-472472697 ^ -472423843))
                .HasColumnType(ProtectedStrings.Get(~-767425573 ^ 767319696));

            b.Property<DateTime?>(ProtectedStrings.Get(-2124147662 ^ -2124032474))
                .HasColumnType(ProtectedStrings.Get(-29292689 + -1907929680 ^ -1937115221));

            b.Property<DateTime?>(ProtectedStrings.Get(-1037119067 - 126612022 ^ -1163715289))
                .HasColumnType(ProtectedStrings.Get(-1709170227 >> 1 ^ -854478254));

            b.Property<DateTime>(ProtectedStrings.Get(-1709170227 >> 1 ^ -854470044))
                .HasColumnType(ProtectedStrings.Get(-594518956 ^ -569309477 ^ 42006587));

            b.Property<DateTime?>(ProtectedStrings.Get(2025851006 << 4 ^ -1946073770))
                .HasColumnType(ProtectedStrings.Get(564580472 << 4 ^ 443327796));

            b.Property<DateTime?>(ProtectedStrings.Get(1047959876 ^ 1048009640))
                .HasColumnType(ProtectedStrings.Get(-986169080 + 2052404474 ^ 1066194102));

            b.Property<int>(ProtectedStrings.Get(1995523349 ^ 1995457983))
                .HasColumnType(ProtectedStrings.Get(-1409353714 + 613342032 ^ -796065816));

            b.Property<string>(ProtectedStrings.Get(-1693185310 - -1243174265 ^ -450076509))
                .IsRequired(true)
                .HasColumnType(ProtectedStrings.Get(-726989619 - 573191747 ^ -1300163332))
                .HasMaxLength(20);

            b.Property<int>(ProtectedStrings.Get(929292630 ^ 929178228))
                .HasColumnType(ProtectedStrings.Get(929292630 ^ 929222112));

            b.Property<string>(ProtectedStrings.Get(-1402531938 - -428151298 ^ -974265620))
                .IsRequired(true)
                .HasColumnType(ProtectedStrings.Get(-1820088020 - -1252505114 ^ -567608912));

            b.Property<string>(ProtectedStrings.Get(1010942481 ^ 1010827725))
                .IsRequired(true)
                .HasColumnType(ProtectedStrings.Get(-1820088020 - -1252505114 ^ -567608912));

            b.Property<int>(ProtectedStrings.Get(-1634287187 << 6 ^ -1515083716))
                .HasColumnType(ProtectedStrings.Get(-411386754 ^ -411332408));

            b.Property<int>(ProtectedStrings.Get(-104852532 << 2 ^ -419328892))
                .HasColumnType(ProtectedStrings.Get(-1037119067 - 126612022 ^ -1163660327));

            b.Property<string>(ProtectedStrings.Get(905667364 ^ 905595012))
                .IsRequired(true)
                .HasColumnType(ProtectedStrings.Get(49899595 + 1102028902 ^ 1151905351));

            b.Property<long>(ProtectedStrings.Get(~-2110678725 ^ 2110744326))
                .HasColumnType(ProtectedStrings.Get(-29292689 + -1907929680 ^ -1937141829));

            b.HasKey(ProtectedStrings.Get(129212844 << 3 ^ 1033635452));

            b.HasIndex(ProtectedStrings.Get(-1025991305 << 3 ^ 382069522));

            b.HasIndex(ProtectedStrings.Get(-1281751556 ^ -1281686466));

            b.ToTable(ProtectedStrings.Get(-587964523 ^ -587898943), ProtectedStrings.Get(2021408718 ^ 2021443696));
        }

        private static void ConfigureCodeEntity(EntityTypeBuilder b)
        {
            b.Property<int>(ProtectedStrings.Get(-1025991305 << 3 ^ 382066852))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(340824582 + 1503672295 ^ 1844569435))
                .HasAnnotation(ProtectedStrings.Get(-1285495585 << 3 ^ -1693984726), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            b.Property<DateTime>(ProtectedStrings.Get(-1285384467 ^ -1285319551))
                .HasColumnType(ProtectedStrings.Get(312169178 ^ 312143982));

            b.Property<int>(ProtectedStrings.Get(-1250162021 ^ -1250097007))
                .HasColumnType(ProtectedStrings.Get(-925344404 ^ -1564674563 ^ 1785037863));

            b.Property<int>(ProtectedStrings.Get(-15835939 ^ -15736195))
                .HasColumnType(ProtectedStrings.Get(1502184601 ^ 1502128175));

            b.Property<string>(ProtectedStrings.Get(-845742274 - 212758030 ^ -1058461000))
                .HasColumnType(ProtectedStrings.Get(-1648748742 ^ -1648636530))
                .IsFixedLength(true)
                .HasMaxLength(10);

            b.Property<string>(ProtectedStrings.Get(39882874 << 1 ^ 79731558))
                .HasColumnType(ProtectedStrings.Get(-1968992453 ^ -1969072663))
                .IsFixedLength(true)
                .HasMaxLength(11);

            b.Property<string>(ProtectedStrings.Get(1597182489 - 1140349312 ^ 456853083))
                .HasColumnType(ProtectedStrings.Get(-986169080 + 2052404474 ^ 1066183922))
                .HasMaxLength(14);

            b.HasKey(ProtectedStrings.Get(312169178 ^ 312105414));

            b.HasIndex(ProtectedStrings.Get(-587964523 ^ -587899489))
                .IsUnique(true);

            b.ToTable(ProtectedStrings.Get(143166295 >> 5 ^ 4539518), ProtectedStrings.Get(-2050820076 << 5 ^ -1201670850));
        }

        private static void ConfigureNamedByteEntity(EntityTypeBuilder b)
        {
            b.Property<short>(ProtectedStrings.Get(-1648748742 ^ -1648681946))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(532739503 ^ 489498406 ^ 49086017))
                .HasAnnotation(ProtectedStrings.Get(72020872 - 833354483 ^ -761395641), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            b.Property<string>(ProtectedStrings.Get(unchecked(-2132688470 + -46072334) ^ 2116196934))
                .IsRequired(true)
                .HasColumnName(ProtectedStrings.Get(~1610525603 ^ -1610581330))
                .HasColumnType(ProtectedStrings.Get(-1440104191 ^ -1440190399));

            b.Property<byte>(ProtectedStrings.Get(-2022925847 ^ -2022887919))
                .HasColumnName(ProtectedStrings.Get(660737731 ^ 660846907))
                .HasColumnType(ProtectedStrings.Get(-2050820076 << 5 ^ -1201787320));

            b.HasKey(ProtectedStrings.Get(371786285 >> 1 ^ 185960970));

            b.ToTable(ProtectedStrings.Get(866891052 - 533823279 ^ 333106627), ProtectedStrings.Get(-876559173 ^ -876596365));
        }

        private static void ConfigureIndexedShortEntity(EntityTypeBuilder b)
        {
            b.Property<short>(ProtectedStrings.Get(1146033171 ^ 1145970447))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(-756403321 ^ -756342961))
                .HasAnnotation(ProtectedStrings.Get(542144361 ^ 542149051), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            b.Property<short>(ProtectedStrings.Get(1849251031 ^ 1849224415))
                .HasColumnName(ProtectedStrings.Get(949194550 ^ 949187804))
                .HasColumnType(ProtectedStrings.Get(1421141954 ^ 1421200138));

            b.Property<short>(ProtectedStrings.Get(340824582 + 1503672295 ^ 1844539853))
                .HasColumnName(ProtectedStrings.Get(912752713 ^ 912751731))
                .HasColumnType(ProtectedStrings.Get(-594518956 ^ -569309477 ^ 41973319));

            b.Property<string>(ProtectedStrings.Get(-1250162021 ^ -1250152639))
                .IsRequired(true)
                .HasColumnName(ProtectedStrings.Get(143166295 >> 5 ^ 4549288))
                .HasColumnType(ProtectedStrings.Get(242980168 ^ 242886062));

            b.HasKey(ProtectedStrings.Get(1624431858 ^ 1624496110));

            b.HasIndex(ProtectedStrings.Get(-1281751556 ^ -1281638924));

            b.HasIndex(ProtectedStrings.Get(-1025991305 << 3 ^ 382030744));

            b.ToTable(ProtectedStrings.Get(564580472 << 4 ^ 443416446), ProtectedStrings.Get(-1409353714 + 613342032 ^ -796056426));
        }

        private static void ConfigureReferenceEntity(EntityTypeBuilder b)
        {
            b.Property<short>(ProtectedStrings.Get(-1891529897 ^ -1891598261))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(~1928578182 ^ -1928521807))
                .HasAnnotation(ProtectedStrings.Get(1801065580 ^ 1801120446), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            b.Property<int>(ProtectedStrings.Get(-1341478738 << 2 ^ -1070916992))
                .HasColumnName(ProtectedStrings.Get(-60537460 ^ -60424762))
                .HasColumnType(ProtectedStrings.Get(905667364 ^ 905596818));

            b.HasKey(ProtectedStrings.Get(-605356976 ^ -605292724));

            b.ToTable(ProtectedStrings.Get(-116377224 ^ 1317394974 ^ -1214964922), ProtectedStrings.Get(-352623872 << 3 ^ 1474031560));
        }

        private static void ConfigureNamedFlagEntity(EntityTypeBuilder b)
        {
            b.Property<short>(ProtectedStrings.Get(-745362493 ^ -745299745))
                .ValueGeneratedOnAdd()
                .HasColumnType(ProtectedStrings.Get(-1285384467 ^ -1285309915))
                .HasAnnotation(ProtectedStrings.Get(-435779068 - 319308338 ^ -755058432), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            b.Property<string>(ProtectedStrings.Get(-1648748742 ^ -1648741664))
                .IsRequired(true)
                .HasColumnName(ProtectedStrings.Get(242980168 ^ 242924474))
                .HasColumnType(ProtectedStrings.Get(-587964523 ^ -587862157));

            b.Property<byte>(ProtectedStrings.Get(660737731 ^ 660846907))
                .HasColumnType(ProtectedStrings.Get(-931240324 << 5 ^ 265151304));

            b.HasKey(ProtectedStrings.Get(-435779068 - 319308338 ^ -755020594));

            b.ToTable(ProtectedStrings.Get(-986169080 + 2052404474 ^ 1066241544), ProtectedStrings.Get(1803936374 ^ 1803883966));
        }
    }
}
