using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
        private static void BuildEntity1(EntityTypeBuilder b)
        {
            b.Property<Guid>
            (ProtectedStrings.Get(-176403808 >> 1 ^ -88134068)).ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<DateTime>
            (ProtectedStrings.Get(532739503 ^ 489498406 ^ 49078123)).HasColumnType("timestamp without time zone");
            b.Property<DateTime>
            (ProtectedStrings.Get(unchecked(-986169080 + 2052404474) ^ 1066199858)).HasColumnType("timestamp without time zone");
            b.Property<string>
            (ProtectedStrings.Get(unchecked(1941137930 - -1191359655) ^ -1162378271)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(unchecked(-(605356976)) ^ -605345404)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(~-1286438827 ^ 1286398656)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(929292630 ^ 929182880)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(929292630 ^ 929201362)).HasColumnType("text");
            b.Property<Guid>
            (ProtectedStrings.Get(unchecked(-(15835939)) ^ -15763943)).HasColumnType("uuid");
            b.Property<string>
            (ProtectedStrings.Get(-1085171553 >> 2 ^ -271208345)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(907888821 ^ 907845179)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(-2143202345 ^ -2143236485)).HasColumnType("text");
            b.HasKey("Id");
            b.HasIndex(ProtectedStrings.Get(unchecked(-(-1995523349)) ^ 1995468753));
            b.ToTable
            (
                ProtectedStrings.Get(unchecked(-(15835939)) ^ -15764197),
                ProtectedStrings.Get(833009074 ^ 833068406)
            );
        }

        private static void BuildEntity2(EntityTypeBuilder b)
        {
            b.Property<Guid>
            (ProtectedStrings.Get(1152740877 ^ 1152673041)).ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<DateTime>
            (ProtectedStrings.Get(~1610525603 ^ -1610589762)).HasColumnType("timestamp without time zone");
            b.Property<DateTime?>
            (ProtectedStrings.Get(-156484809 ^ -156373525)).HasColumnType("timestamp without time zone");
            b.Property<string>
            (ProtectedStrings.Get(1801065580 ^ 1801142040)).HasColumnType("text");
            b.Property<bool>
            (ProtectedStrings.Get(unchecked(-2132688470 + -46072334) ^ 2116260632)).HasColumnType("boolean");
            b.Property<bool>
            (ProtectedStrings.Get(-756403321 ^ -756291727)).HasColumnType("boolean");
            b.Property<string>
            (ProtectedStrings.Get(-745362493 ^ -745308469)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(-1393643685 ^ 1514651867 ^ -156714300)).HasColumnType("text");
            b.Property<Guid>
            (ProtectedStrings.Get(~1928578182 ^ -1928523441)).HasColumnType("uuid");
            b.Property<string>
            (ProtectedStrings.Get(~1610525603 ^ -1610579650)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(517378072 ^ 517424876)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(1803936374 ^ 1803826534)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(565256669 ^ 565245679)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(unchecked(-1820088020 - -1252505114) ^ -567638000)).HasColumnType("text");
            b.HasKey("Id");
            b.HasIndex(ProtectedStrings.Get(1046090090 ^ 1046166364));
            b.ToTable
            (
                ProtectedStrings.Get(-1341478738 << 2 ^ -1070887994),
                ProtectedStrings.Get(-1085171553 >> 2 ^ -271233309)
            );
        }

        private static void BuildEntity3(EntityTypeBuilder b)
        {
            b.Property<Guid>
            (ProtectedStrings.Get(unchecked(-(15835939)) ^ -15771711)).ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<DateTime>
            (ProtectedStrings.Get(-1968992453 ^ -1969061159)).HasColumnType("timestamp without time zone");
            b.Property<int>
            (ProtectedStrings.Get(-1968992453 ^ -1969070357)).HasColumnType("integer");
            b.Property<byte[]>
            (ProtectedStrings.Get(~-1262640222 ^ 1262712177)).HasColumnType(ProtectedStrings.Get(unchecked(-(15835939)) ^ -15731307));
            b.HasKey("Id");
            b.ToTable
            (
                ProtectedStrings.Get(-1178720995 ^ 504511975 ^ -1481822156),
                ProtectedStrings.Get(786876893 ^ 786948377)
            );
        }

        private static void BuildEntity4(EntityTypeBuilder b)
        {
            b.Property<Guid>
            (ProtectedStrings.Get(unchecked(-(15835939)) ^ -15771711)).ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<decimal>
            (ProtectedStrings.Get(833009074 ^ 833035412)).HasColumnType("numeric");
            b.Property<DateTime>
            (ProtectedStrings.Get(~-1262640222 ^ 1262703039)).HasColumnType("timestamp without time zone");
            b.Property<DateTime?>
            (ProtectedStrings.Get(unchecked(-(2022925847)) ^ -2022879953)).HasColumnType("timestamp without time zone");
            b.Property<DateTime>
            (ProtectedStrings.Get(-1925768695 ^ -1925788313)).HasColumnType("timestamp without time zone");
            b.Property<decimal>
            (ProtectedStrings.Get(1047959876 ^ 1048006372)).HasColumnType("numeric");
            b.Property<int?>
            (ProtectedStrings.Get(-263795672 ^ -263724960)).HasColumnType("integer");
            b.Property<int>
            (ProtectedStrings.Get(unchecked(-(1729014665)) ^ -1729036933)).HasColumnType("integer");
            b.Property<string>
            (ProtectedStrings.Get(1624431858 ^ 1624504198)).HasColumnType("text");
            b.Property<bool>
            (ProtectedStrings.Get(1152740877 ^ 1152664201)).HasColumnType("boolean");
            b.Property<bool>
            (ProtectedStrings.Get(2031171889 >> 1 ^ 1015629934)).HasColumnType("boolean");
            b.Property<string>
            (ProtectedStrings.Get(1369794325 ^ 1369755617)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(1146033171 ^ 1145976971)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(660737731 ^ 660801639)).HasColumnType("text");
            b.Property<Guid?>
            (ProtectedStrings.Get(-2010158656 >> 3 ^ -251344900)).HasColumnType("uuid");
            b.Property<Guid>
            (ProtectedStrings.Get(565256669 ^ 565185515)).HasColumnType("uuid");
            b.Property<string>
            (ProtectedStrings.Get(371786285 >> 1 ^ 185936350)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(-594518956 ^ -569309477 ^ 42005033)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(unchecked(-845742274 - 212758030) ^ -1058424176)).HasColumnType("text");
            b.Property<string>
            (ProtectedStrings.Get(unchecked(935140530 - 1567954119) ^ -632705183)).HasColumnType("text");
            b.Property<DateTime>
            (ProtectedStrings.Get(unchecked(-(2124147662)) ^ -2124037244)).HasColumnType("timestamp without time zone");
            b.Property<string>
            (ProtectedStrings.Get(-1891529897 ^ -1891586469)).HasColumnType("text");
            b.Property<decimal>
            (ProtectedStrings.Get(-1025991305 << 3 ^ 382026718)).HasColumnType("numeric");
            b.Property<string>
            (ProtectedStrings.Get(929292630 ^ 929183362)).HasColumnType("text");
            b.HasKey("Id");
            b.HasIndex(ProtectedStrings.Get(1146033171 ^ 1145978583));
            b.HasIndex(ProtectedStrings.Get(907888821 ^ 907829891));
            b.ToTable
            (
                ProtectedStrings.Get(-876559173 ^ -876483319),
                ProtectedStrings.Get(594251843 ^ 594196615)
            );
        }
    }
}
