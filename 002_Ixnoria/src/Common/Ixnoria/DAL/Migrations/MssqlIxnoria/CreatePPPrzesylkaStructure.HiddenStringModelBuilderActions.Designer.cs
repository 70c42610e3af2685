using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

public partial class CreatePPPrzesylkaStructure : Migration
{
    private sealed partial class ModelBuilderActions
    {
        internal void ConfigureDictionaryEntity(EntityTypeBuilder b)
        {
            b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714317995)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542235985), SqlServerValueGenerationStrategy.IdentityColumn);
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745298399));
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59426302)).IsRequired();
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610589626)).IsRequired();
            b.Property<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242916208));
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300118122));
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891596739), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632747303));
            b.HasData(unchecked(new object[]
            {
                new
                {
                    pprpmNumer = (short)1,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587902517),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021470634),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)2,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973097969),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823087454),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)3,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426068028),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180779130),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)4,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785172358),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156425429),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)5,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974308866),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185964920),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)6,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(395842760 - 769562817 ^ -373791549),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193519563),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)7,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114663832),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50828311),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)8,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995463823),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456892727),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)9,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49072315),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969056389),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)10,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928519177),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 789731),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)11,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481833616),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928519451),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)12,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542206229),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-29292689 + -1907929680 ^ -1937159279),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)13,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250094737),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50829019),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)14,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472399983),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180777910),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)15,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163672793),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124085146),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)16,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39604128),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262698641),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)17,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1820088020 - -1252505114 ^ -567655528),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265147242),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)18,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281681176),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844565189),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)19,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143269235),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591975773),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)20,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185965754),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419343734),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)21,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605298084),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785186293),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)22,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949131284),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632745761),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)23,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456893337),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285321219),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)24,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-986169080 + 2052404474 ^ 1066164396),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242910090),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)25,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124085772),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756342179),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)26,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785046579),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745298573),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)27,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60470432),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312106016),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)28,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263732462),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041090208),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)29,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201795816),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251338096),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)30,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130830715),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242910534),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)31,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756342001),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 788193),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)32,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382073514),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511199344),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)33,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632744233),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949132902),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)34,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1903755265 >> 5 ^ 59431286),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541954012),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)35,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974310494),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932187126),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)36,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180779562),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110747404),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)37,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143272523),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033641752),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)38,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844566809),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891592097),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)39,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234602492),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731956278),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)40,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50830983),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-411386754 ^ -411324470),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)41,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116266906),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369731841),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)42,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312100506),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116266954),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)43,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767355054),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801126134),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)44,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833069394),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541952676),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)45,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106175522),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201793064),
                    pprpmPoleGabaryt = true
                },
                new
                {
                    pprpmNumer = (short)46,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-340635918) ^ 340567880),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369731395),
                    pprpmPoleGabaryt = false
                },
                new
                {
                    pprpmNumer = (short)47,
                    pprpmDataOd = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    pprpmKodIatax = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39603658),
                    pprpmOpis = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(465761626) ^ -465824702),
                    pprpmPoleGabaryt = true
                }
            }));
        }

        internal void ConfigureAssignmentEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891598261)).ValueGeneratedOnAdd();
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033633922));
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201746866));
            b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876492475));
            b.Property<Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973095883));
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803872618));
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786945601));
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891596555), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262702959));
        }

        internal void ConfigureColumnMappedEntity(EntityTypeBuilder b)
        {
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973100875)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541930596), SqlServerValueGenerationStrategy.IdentityColumn);
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185918516)).IsRequired().HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785193989));
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88155398)).IsRequired()
                .HasColumnName(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610503194));
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988298407));
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156449963), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767364088));
        }

        internal void ConfigureIndexedEntity(EntityTypeBuilder b)
        {
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2022925847)) ^ -2022862091)).ValueGeneratedOnAdd().HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4583010), SqlServerValueGenerationStrategy.IdentityColumn);
            b.Property<DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130868413));
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1995523349)) ^ 1995552825));
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516119268));
            b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(106236264)) ^ -106206122)).HasMaxLength(20);
            b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-801506769 - 1002174157) ^ -1803568838)).IsRequired();
            b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88134068));
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925716187));
            b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-726989619 - 573191747) ^ -1300221184));
            b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 907969049), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542146703));
        }
    }
}
