/*
 * Declares, for the UpdateDiagnosticStructure_2 migration, a set of helpers that each add one or
 * two foreign-key relationships to an entity builder passed in, naming the principal entity by its
 * full type name. Navigation and foreign-key property names are not written inline: each comes
 * from ProtectedStrings.Table.Get, keyed by an integer computed from constant arithmetic. Every
 * helper acts only on the builder it is given and keeps no state, so they can be called in any
 * order. A helper that configures two relationships leaves the dependent entity with two foreign
 * keys. Most relationships are required with cascade delete, and a few leave out the cascade
 * setting or the requirement.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateDiagnosticStructure_2 : Migration
    {
        private sealed partial class RelationshipConfiguration
        {
            /// <summary>
            /// Makes the builder's entity depend on both ExtDbVersion and ExtTable through required
            /// foreign keys. Neither relationship sets OnDelete, so the delete behavior comes from
            /// EF Core's convention rather than being stated here.
            /// </summary>
            internal void ConfigureExtDbVersionAndTableRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The first argument of each HasOne is the principal type's full name as a string
                // and must match the name the model uses for that entity. The second names the
                // reference navigation on this entity, WithMany names the inverse collection on
                // the principal, and HasForeignKey names the property on this entity. unchecked
                // only governs the constant key arithmetic inside it, letting it wrap instead of
                // being rejected at compile time.
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", ProtectedStrings.Table.Get(-745362493 ^ -745334879)).WithMany(ProtectedStrings.Table.Get(-(465761626) ^ -465783242)))
                                                  .HasForeignKey(ProtectedStrings.Table.Get(-726989619 - 573191747 ^ -1300138040))
                                                  .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", ProtectedStrings.Table.Get(-116377224 ^ 1317394974 ^ -1215012920)).WithMany(ProtectedStrings.Table.Get(1269457862 >> 5 ^ 39645070))
                 .HasForeignKey(ProtectedStrings.Table.Get(-1968992453 ^ -1969080729))
                 .IsRequired();
            }

            /// <summary>
            /// Adds two required links, to ExtColumn and to RecordUpdate, each with its own
            /// navigation pair and foreign key, again with no explicit delete behavior.
            /// </summary>
            internal void ConfigureExtColumnAndRecordUpdateRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", ProtectedStrings.Table.Get(1338755084 ^ 1338668248)).WithMany(ProtectedStrings.Table.Get(unchecked(1336285738 + 126628939) ^ 1463022455))
                 .HasForeignKey(ProtectedStrings.Table.Get(786876893 ^ 786919603))
                 .IsRequired();

                // Each key expression, such as the bitwise complement followed by XOR here,
                // selects one table entry. Changing any operand changes which name is read, so
                // keys must be left exactly as written.
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", ProtectedStrings.Table.Get(~-1262640222 ^ 1262739779)).WithMany(ProtectedStrings.Table.Get(-176403808 >> 1 ^ -88106926))
                 .HasForeignKey(ProtectedStrings.Table.Get(912752713 ^ 912669103))
                 .IsRequired();
            }

            /// <summary>
            /// Links the entity to AnnouncementSubcategory and Debtor with required foreign keys
            /// and cascade delete, so deleting either principal row removes the dependent rows.
            /// </summary>
            internal void ConfigureSubcategoryAndDebtorRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Passing null as the navigation name means the dependent entity has no reference
                // property back to AnnouncementSubcategory, while the principal still gets a named
                // collection.
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", null).WithMany(ProtectedStrings.Table.Get(~1511129969 ^ -1511252062))
                                                  .HasForeignKey(ProtectedStrings.Table.Get(-587964523 ^ -587890391))
                                                  .OnDelete(DeleteBehavior.Cascade)
                                                  .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", null).WithMany(ProtectedStrings.Table.Get(1047959876 ^ 1048017512))
                 .HasForeignKey(ProtectedStrings.Table.Get(129212844 << 3 ^ 1033676914))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Ties the entity to AnnouncementCategory with a required key and cascade delete.
            /// Unlike the subcategory link, both ends carry a navigation name here.
            /// </summary>
            internal void ConfigureAnnouncementCategoryRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", ProtectedStrings.Table.Get(-2010158656 >> 3 ^ -251392398)).WithMany(ProtectedStrings.Table.Get(unchecked(-268805062 + -1445576177) ^ -1714324161))
                 .HasForeignKey(ProtectedStrings.Table.Get(907888821 ^ 907843391))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Makes the entity a required child of OgnivoWyslanePismo, removed together with its
            /// parent on delete.
            /// </summary>
            internal void ConfigureWyslanePismoRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Table.Get(-594518956 ^ -569309477 ^ 41980793)).WithMany(ProtectedStrings.Table.Get(564580472 << 4 ^ 443286372))
                 .HasForeignKey(ProtectedStrings.Table.Get(1903755265 >> 5 ^ 59428398))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Adds two required, cascading parents to the same entity, OgnivoWyslanePismoDluznik
            /// and OgnivoRachunekBankowy, so a dependent row is deleted when either parent is.
            /// </summary>
            internal void ConfigureDluznikAndRachunekRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", ProtectedStrings.Table.Get(371786285 >> 1 ^ 185944840)).WithMany(ProtectedStrings.Table.Get(907888821 ^ 907824417))
                 .HasForeignKey(ProtectedStrings.Table.Get(unchecked(-(465761626)) ^ -465826370))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", ProtectedStrings.Table.Get(-812175947 >> 4 ^ -50808687)).WithMany(ProtectedStrings.Table.Get(-1891529897 ^ -1891594557))
                 .HasForeignKey(ProtectedStrings.Table.Get(2031171889 >> 1 ^ 1015651092))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Unlike the other OgnivoWyslanePismo links, this one calls neither IsRequired nor
            /// OnDelete. The foreign key is therefore optional, so a dependent row may exist
            /// without a parent, and delete behavior falls to EF Core's default for optional
            /// relationships.
            /// </summary>
            internal void ConfigureOptionalWyslanePismoRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Table.Get(1682418109 ^ 1682333771)).WithMany(ProtectedStrings.Table.Get(542144361 ^ 542208615))
                                                  .HasForeignKey(ProtectedStrings.Table.Get(-1285495585 << 3 ^ -1694097194));
            }

            /// <summary>
            /// Required, cascading link to OgnivoWyslanePismo with its own navigation and key
            /// names. The same principal type appears in several helpers because each one applies
            /// to whichever dependent builder it is handed.
            /// </summary>
            internal void ConfigureRequiredWyslanePismoRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Table.Get(-1037588336 ^ -1037672090)).WithMany(ProtectedStrings.Table.Get(-2143202345 ^ -2143250001))
                                                  .HasForeignKey(ProtectedStrings.Table.Get(594251843 ^ 594188517))
                                                  .OnDelete(DeleteBehavior.Cascade)
                                                  .IsRequired();
            }

            /// <summary>
            /// Another required, cascading link to OgnivoWyslanePismo, differing from the
            /// neighbouring helpers only in the names it reads from the table.
            /// </summary>
            internal void ConfigureWyslanePismoChildRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Table.Get(unchecked(-(15835939)) ^ -15755989)).WithMany(ProtectedStrings.Table.Get(-2010158656 >> 3 ^ -251386160))
                 .HasForeignKey(ProtectedStrings.Table.Get(242980168 ^ 242914150))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Configures a dependent that belongs both to an OgnivoRachunekBankowy and to an
            /// OgnivoWyslanePismo. Both keys are required and both cascade, so removing either
            /// parent removes the row.
            /// </summary>
            internal void ConfigureRachunekAndWyslanePismoRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", ProtectedStrings.Table.Get(577325227 ^ 577274593)).WithMany(ProtectedStrings.Table.Get(-2050820076 << 5 ^ -1201797144))
                 .HasForeignKey(ProtectedStrings.Table.Get(1046090090 ^ 1046157030))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Table.Get(786876893 ^ 786890795)).WithMany(ProtectedStrings.Table.Get(-1336477207 ^ -1336411007))
                 .HasForeignKey(ProtectedStrings.Table.Get(unchecked(935140530 - 1567954119) ^ -632746163))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Makes the entity a required, cascading child of PrzesylkaPismo, with navigations
            /// named on both ends.
            /// </summary>
            internal void ConfigurePrzesylkaPismoRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", ProtectedStrings.Table.Get(1010942481 ^ 1010885987)).WithMany(ProtectedStrings.Table.Get(2021408718 ^ 2021519024))
                 .HasForeignKey(ProtectedStrings.Table.Get(-411386754 ^ -411331522))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Makes the entity a required, cascading child of Przesylka, with named navigations on
            /// both ends.
            /// </summary>
            internal void ConfigurePrzesylkaRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", ProtectedStrings.Table.Get(-26411218 ^ -1924712244 ^ 1932184286)).WithMany(ProtectedStrings.Table.Get(-104852532 << 2 ^ -419324252))
                 .HasForeignKey(ProtectedStrings.Table.Get(unchecked(-(1695640817)) ^ -1695564891))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Links the entity to NumerTelefonu and to Rata. The first link cascades on delete,
            /// while the second sets no delete behavior of its own.
            /// </summary>
            internal void ConfigureNumerTelefonuAndRataRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // WithMany(null) leaves NumerTelefonu without a collection navigation, so the
                // relationship is reachable only from the dependent side.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ProtectedStrings.Table.Get(unchecked(-1012510332 - -777978292) ^ -234509728)).WithMany(null)
                 .HasForeignKey(ProtectedStrings.Table.Get(-156484809 ^ -156449253))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();

                // Required link to Rata without OnDelete. Here unchecked wraps the whole HasOne
                // and WithMany call, covering the subtraction and addition that form those two
                // keys.
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ProtectedStrings.Table.Get(935140530 - 1567954119 ^ -632750435)).WithMany(ProtectedStrings.Table.Get(1336285738 + 126628939 ^ 1462941687))).HasForeignKey(ProtectedStrings.Table.Get(-1037588336 ^ -1037609702))
                                                                                                                                                                                                            .IsRequired();
            }

            /// <summary>
            /// Required, cascading link to Uczestnik. The principal exposes no collection for it,
            /// so the relationship is navigable only from this entity.
            /// </summary>
            internal void ConfigureUczestnikRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ProtectedStrings.Table.Get(unchecked(-1820088020 - -1252505114) ^ -567614956)).WithMany(null)
                 .HasForeignKey(ProtectedStrings.Table.Get(-1285495585 << 3 ^ -1693983958))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Required link to Rata with navigations on both ends and no explicit delete behavior.
            /// </summary>
            internal void ConfigureRataRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ProtectedStrings.Table.Get(564580472 << 4 ^ 443416310)).WithMany(ProtectedStrings.Table.Get(-156484809 ^ -156400045))
                 .HasForeignKey(ProtectedStrings.Table.Get(unchecked(395842760 - 769562817) ^ -373718643))
                 .IsRequired();
            }

            /// <summary>
            /// Required link to Rata from another dependent, again without OnDelete. Deleting a
            /// Rata therefore follows EF Core's convention for required relationships here.
            /// </summary>
            internal void ConfigureRataChildRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ProtectedStrings.Table.Get(-1393643685 ^ 1514651867 ^ -156657930)).WithMany(ProtectedStrings.Table.Get(unchecked(244180584 - 1994483559) ^ -1750220145))
                 .HasForeignKey(ProtectedStrings.Table.Get(-352623872 << 3 ^ 1474028938))
                 .IsRequired();
            }

            /// <summary>
            /// Required, cascading link to Uczestnik with no collection on the principal. The key
            /// addition is written inside unchecked, so any constant overflow wraps rather than
            /// failing compilation.
            /// </summary>
            internal void ConfigureUczestnikChildRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ProtectedStrings.Table.Get(unchecked(-2132688470 + -46072334) ^ 2116223694)).WithMany(null)
                 .HasForeignKey(ProtectedStrings.Table.Get(-11555808 ^ -11578894))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Required, cascading link to Sprawa, navigable only from the dependent side because
            /// WithMany receives null.
            /// </summary>
            internal void ConfigureSprawaRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", ProtectedStrings.Table.Get(-1925768695 ^ -1925717353)).WithMany(null)
                 .HasForeignKey(ProtectedStrings.Table.Get(unchecked(-(2124147662)) ^ -2124092788))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Required, cascading link to ZusillaPliki, with a collection on the principal and a
            /// reference on this entity.
            /// </summary>
            internal void ConfigureZusillaPlikiRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ProtectedStrings.Table.Get(1849251031 ^ 1849197359)).WithMany(ProtectedStrings.Table.Get(-1182712544 >> 5 ^ -36843027))
                 .HasForeignKey(ProtectedStrings.Table.Get(1615517602 ^ 1615592852))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// A second required, cascading link to ZusillaPliki for another dependent, reading its
            /// own navigation and key names.
            /// </summary>
            internal void ConfigureZusillaPlikiChildRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ProtectedStrings.Table.Get(517378072 ^ 517425120)).WithMany(ProtectedStrings.Table.Get(180842398 ^ 180795314))
                 .HasForeignKey(ProtectedStrings.Table.Get(-1891529897 ^ -1891589791))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Required, cascading link to ZusillaOdpowiedz, so a dependent row is removed with its
            /// response row.
            /// </summary>
            internal void ConfigureZusillaOdpowiedzRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ProtectedStrings.Table.Get(~-1262640222 ^ 1262712117)).WithMany(ProtectedStrings.Table.Get(-745362493 ^ -745311353))
                 .HasForeignKey(ProtectedStrings.Table.Get(unchecked(-(472472697)) ^ -472413885))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Required, cascading link to ZusillaPliki. The fluent chain continues after the
            /// unchecked expression, which only affects the key arithmetic inside it and not the
            /// configuration calls.
            /// </summary>
            internal void ConfigureZusillaPlikiDetailRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ProtectedStrings.Table.Get(-(2124147662) ^ -2124037174)).WithMany(ProtectedStrings.Table.Get(-29292689 + -1907929680 ^ -1937142409))).HasForeignKey(ProtectedStrings.Table.Get(2031171889 >> 1 ^ 1015658158))
                                                                                                                                                                                                                                                                             .OnDelete(DeleteBehavior.Cascade)
                                                                                                                                                                                                                                                                             .IsRequired();
            }

            /// <summary>
            /// Adds two links on the same entity. The link to ZusillaOdpowiedz is optional, with
            /// neither IsRequired nor OnDelete, so its foreign key may be null. The link to
            /// ZusillaPliki is required and cascading.
            /// </summary>
            internal void ConfigureOdpowiedzAndPlikiRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ProtectedStrings.Table.Get(935140530 - 1567954119 ^ -632738173)).WithMany(ProtectedStrings.Table.Get(244180584 - 1994483559 ^ -1750227041))).HasForeignKey(ProtectedStrings.Table.Get(-2010158656 >> 3 ^ -251344900));

                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ProtectedStrings.Table.Get(unchecked(-801506769 - 1002174157) ^ -1803561830)).WithMany(ProtectedStrings.Table.Get(-1925768695 ^ -1925791081))
                 .HasForeignKey(ProtectedStrings.Table.Get(1369794325 ^ 1369722147))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }

            /// <summary>
            /// Required, cascading link to ZusillaRachunek, the last relationship these helpers
            /// define.
            /// </summary>
            internal void ConfigureZusillaRachunekRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ProtectedStrings.Table.Get(-1634287187 << 6 ^ -1515109646)).WithMany(ProtectedStrings.Table.Get(1903755265 >> 5 ^ 59434514))
                 .HasForeignKey(ProtectedStrings.Table.Get(unchecked(-(964961884)) ^ -965020610))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired();
            }
        }
    }
}
