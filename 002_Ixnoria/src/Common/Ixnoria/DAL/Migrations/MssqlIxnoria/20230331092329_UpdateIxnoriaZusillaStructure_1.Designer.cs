using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        
[Serializable]
private sealed class EntityBuilders
{
	internal void ConfigureEntity01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110746072)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912665201), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60425380)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130867931));
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180802154)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426111460));
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11660788)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116224226));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517446404));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756364171), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610503172));
	}

	internal void ConfigureEntity02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541955392)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162365815), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988257945)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 800911));
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<byte[]>(b.Property<byte[]>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156706854)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49074847));
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066190926)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905633100));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803872618));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615583156), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803617086));
	}

	internal void ConfigureEntity03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60469616)).ValueGeneratedOnAdd();
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973158773)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605420670));
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714335109)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411340742));
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.Guid>(b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928464611)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949109578));
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1661301909 + -1707991268) ^ -46768349)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152688805));
		Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201746370)).IsRequired(true), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648632862));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250098809));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541954942), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465701626));
	}

	internal void ConfigureEntity04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995460105)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070921600), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180802968));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39643454));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145970447));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041145244), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426192970));
	}

	internal void ConfigureEntity05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565193409)).ValueGeneratedOnAdd();
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542210699));
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336462959));
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803564044));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263781230)).IsRequired(true);
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887564570));
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761266501));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193523719));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36892729));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929228210), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300116978));
	}

	internal void ConfigureEntity06(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143266613)).ValueGeneratedOnAdd();
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037654670));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(72020872 - 833354483) ^ -761319037)).IsRequired(true);
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481826722)).IsRequired(true);
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1462977897));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193523135)).IsUnique(true);
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286372132), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577260591));
	}

	internal void ConfigureEntity07(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714317995)).ValueGeneratedOnAdd();
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785046387));
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456900481));
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145970487));
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184284362));
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541955350));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803614082));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2124147662)) ^ -2124082390));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058433348));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785048325), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575448441));
	}

	internal void ConfigureEntity08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300118122)).ValueGeneratedOnAdd();
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473910242));
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41980663));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823082136)).IsRequired(true);
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419347028));
		b.Property<System.Guid?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801130562));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(340824582 + 1503672295) ^ 1844510915)).IsRequired(true);
		b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79702576));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110746072));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660801773));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214978456), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214978078));
	}

	internal void ConfigureEntity09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1145970447)).ValueGeneratedOnAdd();
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066171360));
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151910495));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565193409));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995460593), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(912752713 ^ 912688333));
	}

	internal void ConfigureEntity10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193523719)).ValueGeneratedOnAdd();
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88135502));
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714346891));
		b.Property<long>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803564500));
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1502184601 ^ 1502121133));
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271235779));
		b.Property<decimal?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333184151));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541963772));
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803824112));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59425564));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015649452)).IsUnique(true);
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152674481), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575448441));
	}

	internal void ConfigureEntity11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021471442)).ValueGeneratedOnAdd();
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369729783));
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465785816));
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517429634));
		b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262720411));
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59424934));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193478803));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265143986)).IsRequired(true);
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907821559)).IsRequired(true);
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340572252));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450044983));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382031226));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949126186));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785168174));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(465761626)) ^ -465825898), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79701104));
	}

	internal void ConfigureEntity12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876490841)).ValueGeneratedOnAdd();
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162407085));
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263730682));
		b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887564844)).IsRequired(true);
		b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1402531938 - -428151298) ^ -974282868));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50824761));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969059563));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114667508), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271228253));
	}

	internal void ConfigureEntity13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
	{
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041091284)).ValueGeneratedOnAdd();
		b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929230004));
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801130976));
		b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-352623872 << 3 ^ 1473908902));
		b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152673041));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312104278));
		b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336413873));
		Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891594689), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156734716));
	}

}
    }
}
