/*
 * Declares the foreign-key relationships of a PostgreSQL Entity Framework Core model snapshot
 * through EntityTypeBuilder fluent chains, with one method per group of relations of a dependent
 * entity. Each method receives the dependent's builder and, for each principal it refers to,
 * chains HasOne, WithMany and HasForeignKey, then OnDelete and IsRequired where needed. Principal
 * types are given as full type-name strings. Navigation names always come from
 * ProtectedStrings.Get with an integer key built from a constant expression, and so do the inverse
 * and foreign-key names except in BuildDataTypeAndTableRelations. None of the methods reads or
 * writes a field or calls another, so the only order that matters is the order inside each chain.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    internal partial class NpgsqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        [Serializable]
        private sealed partial class RelationshipBuilders
        {
            /// <summary>
            /// Gives the dependent two required, cascading relations: to DataType through
            /// DataTypeId, listed on the principal as ColumnDataTypes, and to ExtTable through
            /// TableId, listed as Columns. Because both cascade, deleting a DataType or an ExtTable
            /// row also deletes every dependent row that points at it, and IsRequired keeps both
            /// keys non-nullable.
            /// </summary>
            internal void BuildDataTypeAndTableRelations(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", ProtectedStrings.Get(1338755084 ^ 1338647718))
                    .WithMany("ColumnDataTypes")
                    .HasForeignKey("DataTypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", ProtectedStrings.Get(-587964523 ^ -587877589))
                    .WithMany("Columns")
                    .HasForeignKey("TableId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Links the dependent to both ExtDbVersion and ExtTable with required foreign keys.
            /// Neither chain calls OnDelete, so unlike the relations in
            /// BuildDataTypeAndTableRelations, no delete behavior is set explicitly here.
            /// </summary>
            internal void BuildDbVersionAndTableRelations(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", ProtectedStrings.Get(-1648748742 ^ -1648645334))
                    .WithMany(ProtectedStrings.Get(1193455899 ^ 1193479519))
                    .HasForeignKey(ProtectedStrings.Get(1682418109 ^ 1682313691))
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", ProtectedStrings.Get(~-2110678725 ^ 2110774560))
                    .WithMany(ProtectedStrings.Get(-1178720995 ^ 504511975 ^ -1481792322))
                    .HasForeignKey(ProtectedStrings.Get(1801065580 ^ 1801169996))
                    .IsRequired();
            }

            /// <summary>
            /// Has the same principal pair and chain shape as BuildDbVersionAndTableRelations, but
            /// every ProtectedStrings key differs, so it names other navigations and foreign-key
            /// properties and the two methods are not interchangeable.
            /// </summary>
            internal void BuildDbVersionAndTableRelations2(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", ProtectedStrings.Get(~-1314594177 ^ 1314562530))
                    .WithMany(ProtectedStrings.Get(-1025991305 << 3 ^ 382031656))
                    .HasForeignKey(ProtectedStrings.Get(-745362493 ^ -745336191))
                    .IsRequired();

                // In these key expressions, addition, subtraction and shifts bind tighter than ^,
                // so a - b ^ c means (a - b) ^ c. For the foreign-key key below, the left part is
                // -1402531938 + 428151298 = -974380640, and only then is it XORed.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", ProtectedStrings.Get(905667364 ^ 905633674))
                    .WithMany(ProtectedStrings.Get(-1891529897 ^ -1891616825))
                    .HasForeignKey(ProtectedStrings.Get(-1402531938 - -428151298 ^ -974284548))
                    .IsRequired();
            }

            /// <summary>
            /// Makes two required relations, to ExtColumn and to RecordUpdate, each with its own
            /// inverse collection. No OnDelete is given for either.
            /// </summary>
            internal void BuildColumnAndRecordUpdateRelations(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", ProtectedStrings.Get(1661301909 + -1707991268 ^ -46780571))
                    .WithMany(ProtectedStrings.Get(-(465761626) ^ -465782876))
                    .HasForeignKey(ProtectedStrings.Get(-(-891858092) ^ 891884994))
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", ProtectedStrings.Get(907967387 ^ 908052101))
                    .WithMany(ProtectedStrings.Get(49899595 + 1102028902 ^ 1151907251))
                    .HasForeignKey(ProtectedStrings.Get(1146033171 ^ 1146007029))
                    .IsRequired();
            }

            /// <summary>
            /// Ties the dependent to an AnnouncementSubcategory and to a KRZ Debtor. Both relations
            /// are required and cascading, so deleting either principal removes the dependent row.
            /// </summary>
            internal void BuildSubcategoryAndDebtorRelations(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", ProtectedStrings.Get(-1250162021 ^ -1250038047))
                    .WithMany(ProtectedStrings.Get(-(-340635918) ^ 340546082))
                    .HasForeignKey(ProtectedStrings.Get(-1402531938 - -428151298 ^ -974258404))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // The navigation key needs unchecked because 1941137930 - -1191359655 =
                // 3132497585, which is above int.MaxValue (2147483647). In a constant expression
                // that overflow is a compile error, while unchecked wraps it to 3132497585 -
                // 4294967296 = -1162469711 before the XOR.
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", ProtectedStrings.Get(unchecked(1941137930 - -1191359655) ^ -1162348003))
                    .WithMany(ProtectedStrings.Get(1336285738 + 126628939 ^ 1463004505))
                    .HasForeignKey(ProtectedStrings.Get(1269457862 >> 5 ^ 39646732))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Sets up a single required relation to AnnouncementCategory that cascades on delete.
            /// </summary>
            internal void BuildAnnouncementCategoryRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", ProtectedStrings.Get(1801065580 ^ 1801189158))
                    .WithMany(ProtectedStrings.Get(-(-1123189898) ^ 1123248124))
                    .HasForeignKey(ProtectedStrings.Get(866891052 - 533823279 ^ 333179511))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Makes the dependent a required child of OgnivoWyslanePismo. It cascades, so deleting
            /// that principal deletes its dependents.
            /// </summary>
            internal void BuildWyslanePismoRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Get(242980168 ^ 242900158))
                    .WithMany(ProtectedStrings.Get(1193455899 ^ 1193522687))
                    .HasForeignKey(ProtectedStrings.Get(395842760 - 769562817 ^ -373786071))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Has the same principal and delete behavior as BuildWyslanePismoRelation, but with
            /// different name keys, so it describes another navigation and foreign-key property.
            /// </summary>
            internal void BuildWyslanePismoRelation2(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Get(312169178 ^ 312122156))
                    .WithMany(ProtectedStrings.Get(49899595 + 1102028902 ^ 1151905651))
                    .HasForeignKey(ProtectedStrings.Get(129212844 << 3 ^ 1033636686))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Puts the dependent under two principals, OgnivoWyslanePismoDluznik and
            /// OgnivoRachunekBankowy. Both relations cascade, so deleting either principal is
            /// enough to remove the dependent row.
            /// </summary>
            internal void BuildPismoDluznikAndRachunekRelations(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", ProtectedStrings.Get(371786285 >> 1 ^ 185944840))
                    .WithMany(ProtectedStrings.Get(-1025991305 << 3 ^ 382070316))
                    .HasForeignKey(ProtectedStrings.Get(-1409353714 + 613342032 ^ -796076986))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", ProtectedStrings.Get(929292630 ^ 929180444))
                    .WithMany(ProtectedStrings.Get(-1693185310 - -1243174265 ^ -450075185))
                    .HasForeignKey(ProtectedStrings.Get(-925344404 ^ -1564674563 ^ 1785048861))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// This is the only OgnivoWyslanePismo relation here without OnDelete or IsRequired.
            /// Whether the foreign key is required is therefore left to the nullability of the key
            /// property, and no delete behavior is set explicitly.
            /// </summary>
            internal void BuildWyslanePismoRelation3(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Get(1421141954 ^ 1421159988))
                    .WithMany(ProtectedStrings.Get(564580472 << 4 ^ 443286158))
                    .HasForeignKey(ProtectedStrings.Get(-1426130410 ^ -1426064328));
            }

            /// <summary>
            /// Configures a required, cascading relation to OgnivoWyslanePismo, with its own
            /// navigation, inverse collection and key names.
            /// </summary>
            internal void BuildWyslanePismoRelation4(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Get(-(-891858092) ^ 891905370))
                    .WithMany(ProtectedStrings.Get(-587964523 ^ -587885075))
                    .HasForeignKey(ProtectedStrings.Get(~1928578182 ^ -1928514593))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Has the same shape as BuildWyslanePismoRelation4, with different name keys, and
            /// configures a separate relation.
            /// </summary>
            internal void BuildWyslanePismoRelation5(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Get(-268805062 + -1445576177 ^ -1714333761))
                    .WithMany(ProtectedStrings.Get(~-1314594177 ^ 1314575976))
                    .HasForeignKey(ProtectedStrings.Get(1785104776 ^ 1785171878))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Gives the dependent required, cascading parents in both OgnivoRachunekBankowy and
            /// OgnivoWyslanePismo, so removing either principal deletes it.
            /// </summary>
            internal void BuildRachunekAndPismoRelations(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", ProtectedStrings.Get(1803936374 ^ 1803823164))
                    .WithMany(ProtectedStrings.Get(-726989619 - 573191747 ^ -1300116510))
                    .HasForeignKey(ProtectedStrings.Get(565256669 ^ 565192273))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ProtectedStrings.Get(-26411218 ^ -1924712244 ^ 1932135956))
                    .WithMany(ProtectedStrings.Get(-1402531938 - -428151298 ^ -974314296))
                    .HasForeignKey(ProtectedStrings.Get(-726989619 - 573191747 ^ -1300117972))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Makes the dependent a required, cascading child of PrzesylkaPismo.
            /// </summary>
            internal void BuildPrzesylkaPismoRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", ProtectedStrings.Get(-1393643685 ^ 1514651867 ^ -156743438))
                    .WithMany(ProtectedStrings.Get(-726989619 - 573191747 ^ -1300160524))
                    .HasForeignKey(ProtectedStrings.Get(-(1695640817) ^ -1695564977))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Makes the dependent a required, cascading child of Przesylka.
            /// </summary>
            internal void BuildPrzesylkaRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", ProtectedStrings.Get(1336285738 + 126628939 ^ 1462977353))
                    .WithMany(ProtectedStrings.Get(516138862 ^ 516060922))
                    .HasForeignKey(ProtectedStrings.Get(143166295 >> 5 ^ 4549872))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// WithMany() takes no argument, so NumerTelefonu has no collection navigation back to
            /// this dependent and the relation can only be navigated from the dependent. The Rata
            /// relation below is required but has no explicit OnDelete.
            /// </summary>
            internal void BuildNumerTelefonuAndRataRelations(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ProtectedStrings.Get(180842398 ^ 180852422))
                    .WithMany()
                    .HasForeignKey(ProtectedStrings.Get(-263795672 ^ -263835388))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ProtectedStrings.Get(-1648748742 ^ -1648693684))
                    .WithMany(ProtectedStrings.Get(1114731138 ^ 1114737408))
                    .HasForeignKey(ProtectedStrings.Get(143166295 >> 5 ^ 4504016))
                    .IsRequired();
            }

            /// <summary>
            /// Adds a one-way, required, cascading relation to Uczestnik. Uczestnik has no inverse
            /// collection, so it cannot list these dependents.
            /// </summary>
            internal void BuildUczestnikRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ProtectedStrings.Get(1369794325 ^ 1369758279))
                    .WithMany()
                    .HasForeignKey(ProtectedStrings.Get(-29292689 + -1907929680 ^ -1937200947))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Adds a required relation to Rata with an inverse collection and no explicit delete
            /// behavior.
            /// </summary>
            internal void BuildRataRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ProtectedStrings.Get(-745362493 ^ -745385291))
                    .WithMany(ProtectedStrings.Get(594251843 ^ 594160935))
                    .HasForeignKey(ProtectedStrings.Get(1624431858 ^ 1624383864))
                    .IsRequired();
            }

            /// <summary>
            /// Has the same shape as BuildRataRelation but uses other name keys, so it is a
            /// separate relation.
            /// </summary>
            internal void BuildRataRelation2(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ProtectedStrings.Get(-1820088020 - -1252505114 ^ -567564752))
                    .WithMany(ProtectedStrings.Get(340824582 + 1503672295 ^ 1844540515))
                    .HasForeignKey(ProtectedStrings.Get(-268805062 + -1445576177 ^ -1714396221))
                    .IsRequired();
            }

            /// <summary>
            /// Adds another one-way, cascading relation to Uczestnik, with its own navigation and
            /// key names.
            /// </summary>
            internal void BuildUczestnikRelation2(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ProtectedStrings.Get(1152740877 ^ 1152701279))
                    .WithMany()
                    .HasForeignKey(ProtectedStrings.Get(-(465761626) ^ -465701004))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Adds a one-way, required, cascading relation to Sprawa, which has no collection
            /// navigation back.
            /// </summary>
            internal void BuildSprawaRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", ProtectedStrings.Get(-2050820076 << 5 ^ -1201669602))
                    .WithMany()
                    .HasForeignKey(ProtectedStrings.Get(-845742274 - 212758030 ^ -1058508914))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Makes the dependent a required, cascading child of the SmartSMS2 Case entity.
            /// </summary>
            internal void BuildCaseRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", ProtectedStrings.Get(-587964523 ^ -587876429))
                    .WithMany(ProtectedStrings.Get(-(472472697) ^ -472429643))
                    .HasForeignKey(ProtectedStrings.Get(340824582 + 1503672295 ^ 1844522027))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Makes the dependent a required, cascading child of the SmartSMS2 Debtor entity.
            /// </summary>
            internal void BuildDebtorRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ProtectedStrings.Get(~1511129969 ^ -1511253982))
                    .WithMany(ProtectedStrings.Get(-1182712544 >> 5 ^ -36838995))
                    .HasForeignKey(ProtectedStrings.Get(1731894650 ^ 1731934312))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Configures a second cascading relation to the SmartSMS2 Debtor, with different name
            /// keys.
            /// </summary>
            internal void BuildDebtorRelation2(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ProtectedStrings.Get(-931240324 << 5 ^ 265104172))
                    .WithMany(ProtectedStrings.Get(2021408718 ^ 2021513130))
                    .HasForeignKey(ProtectedStrings.Get(1803936374 ^ 1803831140))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// SetNull works here only because IsRequired is left off. Deleting an Installment
            /// clears the foreign key in dependent rows instead of deleting them, which needs a
            /// nullable key column.
            /// </summary>
            internal void BuildInstallmentAndPhoneNumberRelations(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ProtectedStrings.Get(2021408718 ^ 2021513038))
                    .WithMany(ProtectedStrings.Get(1801065580 ^ 1801190646))
                    .HasForeignKey(ProtectedStrings.Get(1010942481 ^ 1010853605))
                    .OnDelete(DeleteBehavior.SetNull);

                // With NoAction, deleting a PhoneNumber leaves the dependent rows untouched.
                // Because the key is also required, PostgreSQL's foreign-key check rejects
                // deleting a PhoneNumber that is still referenced.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", ProtectedStrings.Get(1624431858 ^ 1624454236))
                    .WithMany(ProtectedStrings.Get(-(106236264) ^ -106226174))
                    .HasForeignKey(ProtectedStrings.Get(1152740877 ^ 1152682315))
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();
            }

            /// <summary>
            /// Makes the dependent a required, cascading child of Installment.
            /// </summary>
            internal void BuildInstallmentRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ProtectedStrings.Get(-411386754 ^ -411347714))
                    .WithMany(ProtectedStrings.Get(-(472472697) ^ -472429745))
                    .HasForeignKey(ProtectedStrings.Get(1184348486 ^ 1184243122))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// This is an optional relation to the SmartSMS2 Debtor. Deleting the Debtor nulls the
            /// foreign key in dependent rows rather than removing them, so the key must stay
            /// nullable.
            /// </summary>
            internal void BuildDebtorRelation3(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ProtectedStrings.Get(542144361 ^ 542217157))
                    .WithMany(ProtectedStrings.Get(-745362493 ^ -745323731))
                    .HasForeignKey(ProtectedStrings.Get(-156484809 ^ -156393947))
                    .OnDelete(DeleteBehavior.SetNull);
            }

            /// <summary>
            /// Configures another required, cascading relation to Installment, with its own
            /// navigation and key names.
            /// </summary>
            internal void BuildInstallmentRelation2(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ProtectedStrings.Get(1849251031 ^ 1849211991))
                    .WithMany(ProtectedStrings.Get(1785104776 ^ 1785159810))
                    .HasForeignKey(ProtectedStrings.Get(565256669 ^ 565216553))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Makes the dependent a required child of ZusillaPliki that is deleted together with
            /// it.
            /// </summary>
            internal void BuildZusillaPlikiRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ProtectedStrings.Get(-11555808 ^ -11633704))
                    .WithMany(ProtectedStrings.Get(-1130763393 ^ -1130876037))
                    .HasForeignKey(ProtectedStrings.Get(1152740877 ^ 1152664635))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Has the same shape as BuildZusillaPlikiRelation but uses different keys, so it is a
            /// distinct relation to ZusillaPliki.
            /// </summary>
            internal void BuildZusillaPlikiRelation2(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ProtectedStrings.Get(-1235909001 << 1 ^ 1823136534))
                    .WithMany(ProtectedStrings.Get(~1610525603 ^ -1610576784))
                    .HasForeignKey(ProtectedStrings.Get(-785245143 ^ -785172961))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Makes the dependent a required, cascading child of ZusillaOdpowiedz.
            /// </summary>
            internal void BuildZusillaOdpowiedzRelation(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ProtectedStrings.Get(-(-340635918) ^ 340564070))
                    .WithMany(ProtectedStrings.Get(-(1695640817) ^ -1695593653))
                    .HasForeignKey(ProtectedStrings.Get(949194550 ^ 949134834))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Adds a third cascading relation to ZusillaPliki. Its keys differ from the other two
            /// ZusillaPliki methods, so each of the three configures its own navigation and foreign
            /// key.
            /// </summary>
            internal void BuildZusillaPlikiRelation3(EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ProtectedStrings.Get(1624431858 ^ 1624443658))
                    .WithMany(ProtectedStrings.Get(-2050820076 << 5 ^ -1201743128))
                    .HasForeignKey(ProtectedStrings.Get(1047959876 ^ 1048032114))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
        }
    }
}
