/*
 * Describes the foreign-key relationships among the Ognivo, PocztaPolska, SmartSMS, SmartSMS2 and
 * Zusilla entities for EF Core's model snapshot. Each method takes the EntityTypeBuilder of a
 * dependent entity and declares four things: its reference to a principal type named by a full
 * type-name string, the inverse collection, the foreign-key property and, where given, delete
 * behavior and requiredness. Navigation and key names come from StringTable.Get, keyed by integers
 * computed from constant expressions. EF Core compares this snapshot with the current model when a
 * migration is added, so editing these calls changes the next generated migration.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.ChangeTracking;

using Ixnoria.Common.DAL.Models.Ognivo;
using Ixnoria.Common.DAL.Models.PocztaPolska;
using Ixnoria.Common.DAL.Models.SmartSMS;
using Ixnoria.Common.DAL.Models.SmartSMS2;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Zusilla;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        private sealed partial class Relationships
        {
            /// <summary>
            /// Declares a required reference from the dependent to OgnivoWyslanePismo with an
            /// inverse collection; deleting an OgnivoWyslanePismo deletes the dependent rows that
            /// point at it.
            /// </summary>
            internal void BuildWyslanePismoRelationsA(EntityTypeBuilder b)
            {
                // HasOne takes the principal as a type-name string rather than a generic type, so
                // the string must match the entity's registered full name exactly or the snapshot
                // cannot resolve it.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(-1025991305 << 3 ^ 382018126))
                      .WithMany(StringTable.Get(-156484809 ^ -156394251))
                      .HasForeignKey(StringTable.Get(565256669 ^ 565192691))
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired(true);
            }
            /// <summary>
            /// Gives the dependent two required parents, OgnivoWyslanePismoDluznik and
            /// OgnivoRachunekBankowy, each cascading, so a row lives only while both of its parents
            /// exist.
            /// </summary>
            internal void BuildPismoDluznikRachunekRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", StringTable.Get(1785104776 ^ 1785152406))
                       .WithMany(StringTable.Get(unchecked(-986169080 + 2052404474) ^ 1066169238))
                       .HasForeignKey(StringTable.Get(-1648748742 ^ -1648685022))
                       .OnDelete(DeleteBehavior.Cascade)
                       .IsRequired(true);

                // A second HasOne on the same builder adds another relationship alongside the
                // first; both foreign keys must be set for every row.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", StringTable.Get(-2050820076 << 5 ^ -1201747766))
                      .WithMany(StringTable.Get(-1988234683 ^ -1988298799))
                      .HasForeignKey(StringTable.Get(~-1314594177 ^ 1314527756))
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired(true);
            }
            /// <summary>
            /// Optional link to OgnivoWyslanePismo: without IsRequired(true) the key may be null,
            /// and without OnDelete EF Core's default for optional relationships applies, so
            /// dependents are not deleted with the principal.
            /// </summary>
            internal void BuildWyslanePismoOptionalRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(unchecked(-1037119067 - 126612022) ^ -1163716967))
                       .WithMany(StringTable.Get(929292630 ^ 929227864))
                       .HasForeignKey(StringTable.Get(1152740877 ^ 1152673827));
            }
            /// <summary>
            /// Same required, cascading shape as BuildWyslanePismoRelationsA; only the keys passed
            /// to StringTable.Get differ.
            /// </summary>
            internal void BuildWyslanePismoRelationsB(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(-1037588336 ^ -1037672090))
                       .WithMany(StringTable.Get(-745362493 ^ -745315909))
                       .HasForeignKey(StringTable.Get(unchecked(-29292689 + -1907929680) ^ -1937154631))
                       .OnDelete(DeleteBehavior.Cascade)
                       .IsRequired(true);
            }
            /// <summary>
            /// Another required cascade to OgnivoWyslanePismo; the collection-name key is a
            /// constant expression of three XORed literals, evaluated to a single int.
            /// </summary>
            internal void BuildWyslanePismoRelationsC(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(1146033171 ^ 1146019301))
                    .WithMany(StringTable.Get(-1393643685 ^ 1514651867 ^ -156720024))
                    .HasForeignKey(StringTable.Get(unchecked(-(15835939)) ^ -15770893))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Links the dependent to OgnivoRachunekBankowy and OgnivoWyslanePismo as required
            /// parents with cascade, so removing either parent removes the row.
            /// </summary>
            internal void BuildRachunekWyslanePismoRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", StringTable.Get(unchecked(-(1729014665)) ^ -1729061315))
                  .WithMany(StringTable.Get(1184348486 ^ 1184283694))
                  .HasForeignKey(StringTable.Get(-1285495585 << 3 ^ -1694097036))
                  .OnDelete(DeleteBehavior.Cascade)
                  .IsRequired(true);

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringTable.Get(-1891529897 ^ -1891614047))
                       .WithMany(StringTable.Get(1615517602 ^ 1615581898))
                       .HasForeignKey(StringTable.Get(1146033171 ^ 1145969845))
                       .OnDelete(DeleteBehavior.Cascade)
                       .IsRequired(true);
            }
            /// <summary>
            /// Requires each dependent to belong to one PrzesylkaPismo and deletes the dependents
            /// when that PrzesylkaPismo is deleted.
            /// </summary>
            internal void BuildPrzesylkaPismoRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", StringTable.Get(907888821 ^ 907833287))
                         .WithMany(StringTable.Get(unchecked(-1037119067 - 126612022) ^ -1163719151))
                         .HasForeignKey(StringTable.Get(312169178 ^ 312113818))
                         .OnDelete(DeleteBehavior.Cascade)
                         .IsRequired(true);
            }
            /// <summary>
            /// Requires a Przesylka parent; deleting the Przesylka deletes its dependents through
            /// the foreign key named here.
            /// </summary>
            internal void BuildPrzesylkaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", StringTable.Get(1047959876 ^ 1048024184))
                      .WithMany(StringTable.Get(-26411218 ^ -1924712244 ^ 1932138102))
                      .HasForeignKey(StringTable.Get(-812175947 >> 4 ^ -50832783))
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired(true);
            }
            /// <summary>
            /// Gives the dependent two required parents: NumerTelefonu, with cascade, and Rata,
            /// with no explicit delete behavior.
            /// </summary>
            internal void BuildNumerTelefonuRataRelations(EntityTypeBuilder b)
            {
                // WithMany() with no argument means NumerTelefonu has no collection navigation
                // back to the dependent; the relationship is visible only from this side.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", StringTable.Get(-2050820076 << 5 ^ -1201669160))
                     .WithMany()
                     .HasForeignKey(StringTable.Get(unchecked(72020872 - 833354483) ^ -761395783))
                     .OnDelete(DeleteBehavior.Cascade)
                     .IsRequired(true);
                // No OnDelete call, so EF Core's default for a required relationship decides what
                // happens to these rows when a Rata is deleted.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", StringTable.Get(-594518956 ^ -569309477 ^ 42050553))
                    .WithMany(StringTable.Get(-104852532 << 2 ^ -419383630))
                    .HasForeignKey(StringTable.Get(912752713 ^ 912752067))
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading reference to Uczestnik with no inverse collection on Uczestnik.
            /// </summary>
            internal void BuildUczestnikRelationsA(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", StringTable.Get(-1891529897 ^ -1891617275))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(-1891529897 ^ -1891535227))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired(true);
            }
            /// <summary>
            /// Required reference to Rata with an inverse collection; no delete behavior is set,
            /// leaving EF Core's default for required relationships.
            /// </summary>
            internal void BuildRataRelationsA(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", StringTable.Get(-1341478738 << 2 ^ -1070965810))
                        .WithMany(StringTable.Get(-1988234683 ^ -1988341983))
                        .HasForeignKey(StringTable.Get(1369794325 ^ 1369807519))
                        .IsRequired(true);
            }
            /// <summary>
            /// Same shape as BuildRataRelationsA; only the keys passed to StringTable.Get differ.
            /// </summary>
            internal void BuildRataRelationsB(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", StringTable.Get(887546358 ^ 887494784))
                    .WithMany(StringTable.Get(-1250162021 ^ -1250052331))
                      .HasForeignKey(StringTable.Get(unchecked(-726989619 - 573191747) ^ -1300221184))
                      .IsRequired(true);
            }
            /// <summary>
            /// Uczestnik relationship shaped like BuildUczestnikRelationsA, again one-directional;
            /// removing a Uczestnik removes the rows that reference it.
            /// </summary>
            internal void BuildUczestnikRelationsB(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", StringTable.Get(-352623872 << 3 ^ 1473946962))
                           .WithMany()
                           .HasForeignKey(StringTable.Get(565256669 ^ 565304335))
                           .OnDelete(DeleteBehavior.Cascade)
                           .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading reference to Sprawa, one-directional because WithMany() names no
            /// collection.
            /// </summary>
            internal void BuildSprawaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", StringTable.Get(1193455899 ^ 1193429381))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(unchecked(-435779068 - 319308338) ^ -755058324))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired(true);
            }
            /// <summary>
            /// Ties the dependent to a SmartSMS2 Case; the key cannot be null, and deleting a Case
            /// deletes its dependents.
            /// </summary>
            internal void BuildCaseRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", StringTable.Get(1615517602 ^ 1615544196))
                    .WithMany(StringTable.Get(-156484809 ^ -156380411))
                      .HasForeignKey(StringTable.Get(-1709170227 >> 1 ^ -854461152))
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading reference to Debtor with an inverse collection on Debtor.
            /// </summary>
            internal void BuildDebtorRelationsA(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", StringTable.Get(-176403808 >> 1 ^ -88096260))
                     .WithMany(StringTable.Get(-1426130410 ^ -1426124206))
                     .HasForeignKey(StringTable.Get(1152740877 ^ 1152699167))
                     .OnDelete(DeleteBehavior.Cascade)
                     .IsRequired(true);
            }
            /// <summary>
            /// Second Debtor variant with the same required cascade, differing only in the
            /// StringTable keys for the navigation, collection and foreign key.
            /// </summary>
            internal void BuildDebtorRelationsB(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", StringTable.Get(129212844 << 3 ^ 1033693644))
                      .WithMany(StringTable.Get(~-1286438827 ^ 1286379470))
                      .HasForeignKey(StringTable.Get(2031171889 >> 1 ^ 1015626122))
                      .OnDelete(DeleteBehavior.Cascade)
                      .IsRequired(true);
            }
            /// <summary>
            /// Combines two delete rules: the Installment link is optional and nulled on delete,
            /// while the PhoneNumber link is required and takes no action.
            /// </summary>
            internal void BuildInstallmentPhoneNumberRelations(EntityTypeBuilder b)
            {
                // SetNull needs a nullable foreign key, which holds because IsRequired is not
                // called; deleting an Installment clears the key instead of deleting the row.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", StringTable.Get(143166295 >> 5 ^ 4566234))
                   .WithMany(StringTable.Get(-845742274 - 212758030 ^ -1058440790))
                   .HasForeignKey(StringTable.Get(72020872 - 833354483 ^ -761308063))
                   .OnDelete(DeleteBehavior.SetNull);

                // With NoAction and a required key, the database rejects deleting a PhoneNumber
                // while rows here still reference it; those rows must be removed or repointed
                // first.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", StringTable.Get(unchecked(-(2022925847)) ^ -2022870713))
                       .WithMany(StringTable.Get(-1250162021 ^ -1250041343))
                       .HasForeignKey(StringTable.Get(143166295 >> 5 ^ 4563740))
                       .OnDelete(DeleteBehavior.NoAction)
                       .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading reference to Installment with an inverse collection.
            /// </summary>
            internal void BuildInstallmentRelationsA(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", StringTable.Get(-1402531938 - -428151298 ^ -974272224))
                   .WithMany(StringTable.Get(72020872 - 833354483 ^ -761327523))
                   .HasForeignKey(StringTable.Get(-812175947 >> 4 ^ -50801105))
                   .OnDelete(DeleteBehavior.Cascade)
                   .IsRequired(true);
            }
            /// <summary>
            /// Optional Debtor link: deleting a Debtor sets the foreign key on these rows to null
            /// rather than deleting them.
            /// </summary>
            internal void BuildDebtorRelationsC(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", StringTable.Get(1369794325 ^ 1369736121))
                       .WithMany(StringTable.Get(1114731138 ^ 1114675820))
                       .HasForeignKey(StringTable.Get(unchecked(-986169080 + 2052404474) ^ 1066193680))
                       .OnDelete(DeleteBehavior.SetNull);
            }
            /// <summary>
            /// Same required cascade to Installment as BuildInstallmentRelationsA, with different
            /// StringTable keys.
            /// </summary>
            internal void BuildInstallmentRelationsB(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", StringTable.Get(1184348486 ^ 1184256454))
                   .WithMany(StringTable.Get(unchecked(-(465761626) ^ -465771604)))
                   .HasForeignKey(StringTable.Get(unchecked(-(1695640817) ^ -1695598597)))
                   .OnDelete(DeleteBehavior.Cascade)
                   .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading reference to ZusillaPliki with an inverse collection.
            /// </summary>
            internal void BuildZusillaPlikiRelationsA(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", StringTable.Get(-104852532 << 2 ^ -419325752))
                    .WithMany(StringTable.Get(1624431858 ^ 1624442102))
                    .HasForeignKey(StringTable.Get(887546358 ^ 887606208))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Second ZusillaPliki variant, again required and cascading, with its own StringTable
            /// keys.
            /// </summary>
            internal void BuildZusillaPlikiRelationsB(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", StringTable.Get(-26411218 ^ -1924712244 ^ 1932136474))
                    .WithMany(StringTable.Get(unchecked(-(465761626)) ^ -465775990))
                    .HasForeignKey(StringTable.Get(929292630 ^ 929221472))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Requires a ZusillaOdpowiedz parent; deleting that parent deletes its dependents.
            /// </summary>
            internal void BuildZusillaOdpowiedzRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", StringTable.Get(-1285495585 << 3 ^ -1694101616))
                       .WithMany(StringTable.Get(-1341478738 << 2 ^ -1070892292))
                       .HasForeignKey(StringTable.Get(1490968303 >> 5 ^ 46651443))
                       .OnDelete(DeleteBehavior.Cascade)
                       .IsRequired(true);
            }
            /// <summary>
            /// Third ZusillaPliki variant with the same required cascade shape.
            /// </summary>
            internal void BuildZusillaPlikiRelationsC(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", StringTable.Get(887546358 ^ 887567886))
                     .WithMany(StringTable.Get(-411386754 ^ -411343850))
                     .HasForeignKey(StringTable.Get(180842398 ^ 180766120))
                     .OnDelete(DeleteBehavior.Cascade)
                     .IsRequired(true);
            }
            /// <summary>
            /// Gives the dependent an optional ZusillaOdpowiedz and a required ZusillaPliki; only
            /// the ZusillaPliki link is set to cascade.
            /// </summary>
            internal void BuildOdpowiedzPlikiRelations(EntityTypeBuilder b)
            {
                // No IsRequired or OnDelete, so this key may be null and EF Core's
                // optional-relationship default applies when a ZusillaOdpowiedz is deleted.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", StringTable.Get(-1988234683 ^ -1988306131))
                .WithMany(StringTable.Get(-594518956 ^ -569309477 ^ 41976337))
                .HasForeignKey(StringTable.Get(unchecked(-(15835939)) ^ -15763943));

                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", StringTable.Get(unchecked(866891052 - 533823279) ^ 333177349))
                 .WithMany(StringTable.Get(-1250162021 ^ -1250045435))
                 .HasForeignKey(StringTable.Get(~1928578182 ^ -1928523441))
                 .OnDelete(DeleteBehavior.Cascade)
                 .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading reference to ZusillaRachunek with an inverse collection;
            /// deleting a ZusillaRachunek deletes its dependents.
            /// </summary>
            internal void BuildZusillaRachunekRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", StringTable.Get(594251843 ^ 594196977))
                    .WithMany(StringTable.Get(~-767425573 ^ 767349302))
                    .HasForeignKey(StringTable.Get(2021408718 ^ 2021462612))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
        }
    }
}
