/*
 * Declares the foreign-key relationships of many entity types in an Entity Framework Core model.
 * Each internal method below takes the EntityTypeBuilder of one dependent entity and declares one
 * or two many-to-one links from it to principal types, which are named by full CLR type-name
 * strings. The navigation and foreign-key property names are not literals: each is returned by
 * tE1kD1vbB, called with a constant integer expression, so the names are fixed only at run time.
 * Most links are required and cascade on delete; a few leave delete behavior or requiredness to EF
 * Core conventions, and one uses NoAction. The methods shown read no fields and do not call one
 * another.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        private sealed partial class mp
        {
            /// <summary>
            /// Adds two required links from the entity in b, one to ExtDbVersion and one to
            /// ExtTable; neither chains OnDelete, so delete behavior follows EF Core conventions.
            /// </summary>
            internal void oez(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `129212844 << 3 ^ 1033679106` groups as `(129212844 << 3) ^ 1033679106`, because
                // shift binds tighter than XOR; the whole argument is a compile-time constant. The
                // same rule applies to every argument in this class.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033679106)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242887128)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517417306) })
 .IsRequired(true);
                // `1941137930 - -1191359655` is 3132497585, which is above int.MaxValue. A
                // constant expression that overflows is a compile error unless it is wrapped in
                // unchecked; here the sum wraps to -1162469711 before the XOR.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162370529)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382031656)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130868189) })
 .IsRequired(true);
            }
            /// <summary>
            /// Adds required links to ExtColumn and RecordUpdate, with conventional delete
            /// behavior, as in oez.
            /// </summary>
            internal void ofa(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `-2010158656 >> 3` is an arithmetic shift on an int, so the sign bit is kept and
                // the value stays negative before the XOR.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251375124)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162370125)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714346201) })
 .IsRequired(true);
                // `-268805062 + -1445576177` is -1714381239, which fits in an int, so no unchecked
                // is needed; the addition runs before the XOR.
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1661301909 + -1707991268 ^ -46780753)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714347189)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891618127) })
.IsRequired(true);
            }
            /// <summary>
            /// Both links here cascade, so a row of this entity is deleted when either its
            /// AnnouncementSubcategory or its Debtor row is deleted.
            /// </summary>
            internal void ofb(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // IsRequired(true) makes the key mandatory, and Cascade has the database delete
                // dependent rows together with the AnnouncementSubcategory they reference.
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833049032)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714324123)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163722285) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                // Debtor here is the KRZ type, which is distinct from SmartSMS2.Debtor used in
                // ofs, oft and ofx. `~1511129969` is -1511129970 (the complement of x is -x-1) and
                // is applied before the XOR.
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632691897)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511252062)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844538623) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a single required, cascading link to AnnouncementCategory.
            /// </summary>
            internal void ofc(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `-1341478738 << 2` drops its high bits without an overflow error, because shifts
                // are never overflow-checked, even in constant expressions.
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263770270)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070906930)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844516455) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Links to OgnivoWyslanePismo, which off, ofg, ofh and ofi also target, so that
            /// principal can collect dependents from several builders.
            /// </summary>
            internal void ofd(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The WithMany name gives the inverse collection navigation on OgnivoWyslanePismo;
                // HasForeignKey names the key property on this entity.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587884957)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2022925847 ^ -2022859507)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610591630) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Two required cascading parents: a row goes when either its OgnivoWyslanePismoDluznik
            /// or its OgnivoRachunekBankowy row is deleted.
            /// </summary>
            internal void ofe(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `-2050820076 << 5` keeps only the low 32 bits of the shifted value; no unchecked
                // is needed for shifts.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610572222)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300116706)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201797736) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                // The three-operand XOR chain is evaluated left to right. Because XOR is
                // associative, the grouping does not change the result.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048007438)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156734956)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49075461) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// This is the only link to OgnivoWyslanePismo that chains neither IsRequired nor
            /// OnDelete, so both requiredness and delete behavior come from conventions, which read
            /// the key property's nullability.
            /// </summary>
            internal void off(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `-1402531938 - -428151298` subtracts a negative, giving -974380640, which is
                // still within int range.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143249887)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974314322)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594187885) });
            }
            /// <summary>
            /// Adds a required, cascading link to OgnivoWyslanePismo, with its own inverse
            /// navigation name.
            /// </summary>
            internal void ofg(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `39882874 << 1` doubles the value to 79765748 before the XOR.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844510747)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615535578)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79702098) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds another required, cascading link to OgnivoWyslanePismo from the entity in b.
            /// </summary>
            internal void ofh(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `-801506769 - 1002174157` is -1803680926, which fits in an int, so it compiles
                // as a plain constant.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801506769 - 1002174157 ^ -1803564396)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2022925847 ^ -2022878719)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271228919) })
.IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds two required, cascading parents, OgnivoRachunekBankowy and OgnivoWyslanePismo;
            /// deleting either one removes the dependent row.
            /// </summary>
            internal void ofi(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `-1820088020 - -1252505114` is -567582906, computed before the XOR.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1820088020 - -1252505114 ^ -567634676)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756336913)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786943569) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                // `-2132688470 + -46072334` is -2178760804, which is below int.MinValue, so
                // unchecked is needed; the sum wraps to 2116206492.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(72020872 - 833354483 ^ -761319069)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116270836)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785045047) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to PrzesylkaPismo.
            /// </summary>
            internal void ofj(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `1269457862 >> 5` shifts a positive value, so zeros fill from the left.
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251344310)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-106236264 ^ -106223642)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39615326) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to Przesylka.
            /// </summary>
            internal void ofk(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a Przesylka row cascades to the rows of this entity that reference it.
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-785245143 ^ -785182443)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648638290)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336422077) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Links to NumerTelefonu and to Rata; only the Rata link names an inverse collection.
            /// </summary>
            internal void ofl(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Calling WithMany() with no name declares the relationship with no navigation on
                // NumerTelefonu, so it can be reached only from this side.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632750413)).WithMany().HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314644140) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                // The Rata link has no OnDelete and is left to conventions, while the
                // NumerTelefonu link above cascades explicitly.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988293837)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1047945414)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801120230) })
 .IsRequired(true);
            }
            /// <summary>
            /// Adds a required, cascading link to Uczestnik, with no inverse navigation.
            /// </summary>
            internal void ofm(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Without an inverse navigation, Uczestnik exposes no collection of these rows;
                // queries must start from this entity.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36850501)).WithMany().HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251326230) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required link to Rata, with conventional delete behavior.
            /// </summary>
            internal void ofn(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `-29292689 + -1907929680` is -1937222369, which is within range.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-29292689 + -1907929680 ^ -1937200023)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624465814)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(143166295 >> 5 ^ 4504016) })
 .IsRequired(true);
            }
            /// <summary>
            /// Adds a required link to Rata with its own inverse name and no explicit OnDelete.
            /// </summary>
            internal void ofo(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key property name here differs from the one in ofn, so each entity keeps its
                // own column for Rata.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42050553)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-605356976 ^ -605339170)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263835230) })
 .IsRequired(true);
            }
            /// <summary>
            /// Adds a required, cascading link to Uczestnik, again with no inverse navigation, as
            /// in ofm.
            /// </summary>
            internal void ofp(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Cascade removes these rows when their Uczestnik row is deleted.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271197323)).WithMany().HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336540101) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to Sprawa, with no inverse navigation on Sprawa.
            /// </summary>
            internal void ofq(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key property is mandatory, so each row must reference an existing Sprawa.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60506862)).WithMany().HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338717874) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to SmartSMS2.Case.
            /// </summary>
            internal void ofr(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This reuses the left operand `-1025991305 << 3` from ExtTable's WithMany in oez;
                // only the right XOR operand differs.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849212145)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382010250)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785162830) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to SmartSMS2.Debtor.
            /// </summary>
            internal void ofs(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `-1285495585 << 3` loses its high bits silently, because shifts are never
                // overflow-checked.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1694055852)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565234073)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624472032) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds another required, cascading link to SmartSMS2.Debtor, with its own navigation
            /// and key names.
            /// </summary>
            internal void oft(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `-1012510332 - -777978292` is -234532040.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823139906)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714325971)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234555862) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Links to Installment and Message, both required and cascading, and neither gives the
            /// principal an inverse navigation.
            /// </summary>
            internal void ofu(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This uses the same unchecked wrap as in ofi, 2116206492, with a different right
                // operand.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2132688470 + -46072334) ^ 2116245276)).WithMany().HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541932200) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                // Deleting the Message row, or the Installment above, removes the dependent row.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Message", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162349427)).WithMany().HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-756403321 ^ -756295063) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// This is the only link in the class with DeleteBehavior.NoAction: the database
            /// constraint takes no action, so deleting a PhoneNumber row that is still referenced
            /// is rejected instead of cascading.
            /// </summary>
            internal void ofv(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // IsRequired(true) keeps the key mandatory, so the referenced PhoneNumber must be
                // removed only after its dependents.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907845659)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242908626)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(887546358 ^ 887555760) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.NoAction);
            }
            /// <summary>
            /// Adds a required, cascading link to Installment with an inverse collection name.
            /// </summary>
            internal void ofw(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key name comes from the same `-1891529897` base as RecordUpdate's key in
                // ofa, XORed with a different operand.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250041317)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587876515)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891618909) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to SmartSMS2.Debtor.
            /// </summary>
            internal void ofx(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This three-way XOR shares its first two operands with the OgnivoWyslanePismo key
                // in ofi.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382013204)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615544140)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785007491) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to Installment.
            /// </summary>
            internal void ofy(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `244180584 - 1994483559` is -1750302975, and `-176403808 >> 1` is -88201904,
                // which keeps its sign.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(244180584 - 1994483559 ^ -1750231167)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88093606)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908058479) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to ZusillaPliki.
            /// </summary>
            internal void ofz(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a ZusillaPliki row removes every row of this entity that references it.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785036649)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(129212844 << 3 ^ 1033688420)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682342795) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds another required, cascading link to ZusillaPliki, from the entity in b.
            /// </summary>
            internal void oga(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `~-1314594177` is 1314594176, computed before the XOR.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369747693)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511250782)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314535350) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to ZusillaOdpowiedz.
            /// </summary>
            internal void ogb(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The inverse collection on ZusillaOdpowiedz gets the name returned by the
                // WithMany argument.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180766454)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146014807)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516066730) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to ZusillaPliki.
            /// </summary>
            internal void ogc(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // `935140530 - 1567954119` is -632813589, which fits in an int.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632696813)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201743128)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905595154) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// This entity has two parents: ZusillaOdpowiedz with conventional requiredness and
            /// delete behavior, and ZusillaPliki, which is required and cascades.
            /// </summary>
            internal void ogd(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Like off, this chains neither IsRequired nor OnDelete, so the key property's
                // nullability decides whether the link is required.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714309343)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046202868)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048032128) });
                // `2025851006 << 4` keeps only the low 32 bits before the XOR.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876539069)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130875935)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946047018) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Adds a required, cascading link to ZusillaRachunek.
            /// </summary>
            internal void oge(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key argument reuses the `-1085171553 >> 2` base from ofh, with a different
                // right operand.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785037091)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929222468)).HasForeignKey(new[]
                { SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271234115) })
 .IsRequired(true).OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }
        }
    }
}
