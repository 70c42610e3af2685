/*
 * Declares foreign key relationships between EF Core entity types in the History, KRZ, Ognivo,
 * PocztaPolska, SmartSMS, SmartSMS2 and Zusilla model namespaces, through a nested builder class
 * of a migration. Each method receives the non-generic EntityTypeBuilder of a dependent entity and
 * chains HasOne, WithMany and HasForeignKey on it. The principal is named by its full type name
 * string, and the navigation and key property names come from calls to tE1kD1vbB with integer
 * expressions. The methods keep no state and never call one another. Delete behavior is set
 * explicitly on many relationships and left to EF Core conventions on the rest.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        private sealed partial class TargetModelBuilders
        {
            /// <summary>
            /// Links the entity configured by b to both ExtDbVersion and ExtTable, each through its
            /// own required foreign key with an inverse collection navigation on the principal.
            /// Neither call sets OnDelete, so delete behavior follows EF Core's conventions for
            /// required relationships.
            /// </summary>
            internal void BuildExtDbVersionAndTableRelations(EntityTypeBuilder b)
            {
                // IsRequired(true) is the same as the parameterless IsRequired() used elsewhere in
                // this class: the foreign key becomes non-nullable, and the database constraint
                // rejects a value with no matching principal row.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932163968)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152701085)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156401035)).IsRequired(true);
                // HasForeignKey looks the given name up on the entity that b configures and, if no
                // such property exists, EF Core adds it as a shadow property, so b must be the
                // builder of the type that holds this key.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271197559)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42001951)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281639264)).IsRequired(true);
            }

            /// <summary>
            /// Follows the same pattern as BuildExtDbVersionAndTableRelations, for ExtColumn and
            /// RecordUpdate: two required links, each with an inverse collection and no explicit
            /// delete behavior.
            /// </summary>
            internal void BuildExtColumnAndRecordUpdateRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929193346)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -754976048)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1184348486 ^ 1184235560)).IsRequired(true);
                // Wrapping the chain in unchecked only affects overflow checks in the integer
                // argument arithmetic; the relationship it builds is configured like the one on
                // the line above.
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785148566)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106214502)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714346065))).IsRequired(true);
            }

            /// <summary>
            /// Ties the configured entity to the KRZ AnnouncementSubcategory and Debtor types, both
            /// as required relationships with cascading delete.
            /// </summary>
            internal void BuildAnnouncementSubcategoryAndDebtorRelations(EntityTypeBuilder b)
            {
                // Cascade means that deleting an AnnouncementSubcategory also deletes every row of
                // the configured entity whose foreign key points at it, instead of leaving a
                // dangling reference.
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49034995)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905609224)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1440104191 ^ -1440211011)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481769898)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(973167703 ^ 973127547)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(371786285 >> 1 ^ 185934852)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures one required, cascading relationship to AnnouncementCategory, with an
            /// inverse collection navigation on the category side.
            /// </summary>
            internal void BuildAnnouncementCategoryRelation(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(964961884)) ^ -965068050)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925777025)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070891726)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Several methods here link a dependent to OgnivoWyslanePismo, each with different
            /// navigation or key name arguments, so calling more than one on the same builder adds
            /// separate relationships rather than replacing one.
            /// </summary>
            internal void BuildOgnivoSentLetterRelation1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010830311)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-891858092)) ^ 891922504)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745296403)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Gives the configured entity two required, cascading parents,
            /// OgnivoWyslanePismoDluznik and OgnivoRachunekBankowy, so deleting either principal
            /// removes the dependent row.
            /// </summary>
            internal void BuildOgnivoLetterDebtorAndAccountRelations(EntityTypeBuilder b)
            {
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632697355)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591973793))).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037652088)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542227747)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271227981)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021472322)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Unlike the other OgnivoWyslanePismo links, this one sets neither OnDelete nor
            /// IsRequired.
            /// </summary>
            internal void BuildOgnivoSentLetterRelation2(EntityTypeBuilder b)
            {
                // Because of that, whether the key is nullable and what happens on delete both
                // follow EF Core conventions and the CLR type of the foreign key property.
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435779068 - 319308338 ^ -755003868)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124082884))).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969059563));
            }

            /// <summary>
            /// Configures a required, cascading link to OgnivoWyslanePismo with its own navigation
            /// names.
            /// </summary>
            internal void BuildOgnivoSentLetterRelation3(EntityTypeBuilder b)
            {
                // The HasForeignKey argument is the same expression as the one on the second line
                // of BuildOgnivoBankAccountAndLetterRelations, so both pass the same key property
                // name.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605342298)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263780784)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251337314)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures another required, cascading OgnivoWyslanePismo link, differing from the
            /// others here only in its name arguments.
            /// </summary>
            internal void BuildOgnivoSentLetterRelation4(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263780898)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41980263)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632749627)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures required, cascading links to OgnivoRachunekBankowy and to
            /// OgnivoWyslanePismo on a single dependent.
            /// </summary>
            internal void BuildOgnivoBankAccountAndLetterRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1039249410 - 803696235) ^ -1842926631)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1426130410 ^ -1426063490)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803871738)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660850485)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785048569)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010158656 >> 3 ^ -251337314)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Makes the configured entity a required, cascading dependent of PrzesylkaPismo.
            /// </summary>
            internal void BuildPostalLetterRelation(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1597182489 - 1140349312) ^ 456892395)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015631334)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242924808)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Makes the configured entity a required, cascading dependent of Przesylka.
            /// </summary>
            internal void BuildPostalShipmentRelation(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928513979)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41978651)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907829279)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Both links here are required, but only the NumerTelefonu link sets Cascade; the Rata
            /// link leaves delete behavior to conventions.
            /// </summary>
            internal void BuildSmsPhoneNumberAndInstallmentRelations(EntityTypeBuilder b)
            {
                // WithMany() with no argument gives NumerTelefonu no collection navigation back to
                // this entity, so the relationship can only be walked from the dependent side.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369808461)).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338717472)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731879948)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796054820)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594243017)).IsRequired();
            }

            /// <summary>
            /// Configures a required, cascading link to Uczestnik with no inverse collection on the
            /// principal.
            /// </summary>
            internal void BuildSmsParticipantRelation1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1729014665)) ^ -1729042139)).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070964886)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures a required link to Rata with an inverse collection and no explicit delete
            /// behavior.
            /// </summary>
            internal void BuildSmsInstallmentRelation1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336541025)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146005879)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986169080 + 2052404474) ^ 1066240904)).IsRequired();
            }

            /// <summary>
            /// Shares the shape of BuildSmsInstallmentRelation1 but passes different navigation and
            /// key name arguments, so it describes a separate relationship.
            /// </summary>
            internal void BuildSmsInstallmentRelation2(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946124650)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610552878)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515153718)).IsRequired();
            }

            /// <summary>
            /// Configures a second Uczestnik link, again required and cascading and without an
            /// inverse navigation.
            /// </summary>
            internal void BuildSmsParticipantRelation2(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 830255)).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262657935)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures a required, cascading link to Sprawa that Sprawa itself cannot navigate
            /// back through.
            /// </summary>
            internal void BuildSmsCaseRelation(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-891858092)) ^ 891835442)).WithMany().HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419384946)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures a required, cascading link to the SmartSMS2 Case type with an inverse
            /// collection.
            /// </summary>
            internal void BuildSms2CaseRelation(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143241231)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-29292689 + -1907929680) ^ -1937130195)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823140136)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures one of three SmartSMS2 Debtor links. This one and
            /// BuildSms2DebtorRelation2 are required and cascade, while BuildSms2DebtorRelation3
            /// sets the key to null instead.
            /// </summary>
            internal void BuildSms2DebtorRelation1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767301768)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39631706)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932157680)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures a required, cascading Debtor link with its own navigation and key names.
            /// </summary>
            internal void BuildSms2DebtorRelation2(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575423825)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130888421)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340530204)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Mixes delete behaviors on one dependent: the Installment link is optional and nulls
            /// its key, while the PhoneNumber link is required and takes no database action.
            /// </summary>
            internal void BuildSms2InstallmentAndPhoneNumberRelations(EntityTypeBuilder b)
            {
                // SetNull needs a nullable foreign key, so IsRequired is not called here. Deleting
                // an Installment clears this key on dependent rows instead of removing them.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594180291)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(594251843 ^ 594180313)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39647210)).OnDelete(DeleteBehavior.SetNull);
                // With NoAction on a required key, deleting a PhoneNumber that rows of this entity
                // still reference is not carried to those rows. The delete fails either in EF Core
                // or at the foreign key constraint.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928473641)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156727526)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88096234)).OnDelete(DeleteBehavior.NoAction).IsRequired();
            }

            /// <summary>
            /// Configures a required, cascading Installment link, unlike the optional one in
            /// BuildSms2InstallmentAndPhoneNumberRelations.
            /// </summary>
            internal void BuildSms2InstallmentRelation1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1012510332 - -777978292) ^ -234570824)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-745362493 ^ -745323765)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833032518)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures an optional Debtor link. Deleting the Debtor sets this foreign key to
            /// null, and the dependent row is kept.
            /// </summary>
            internal void BuildSms2DebtorRelation3(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(541892188 ^ 541948656)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180782960)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-785245143 ^ -785139397))).OnDelete(DeleteBehavior.SetNull);
            }

            /// <summary>
            /// Configures another required, cascading Installment link with different name
            /// arguments.
            /// </summary>
            internal void BuildSms2InstallmentRelation2(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1338755084 ^ 1338646668)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565233879)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286396766)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// One of several ZusillaPliki links. Each is required and cascading, so deleting a
            /// ZusillaPliki row removes the dependents that reference it.
            /// </summary>
            internal void BuildZusillaFilesRelation1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312116514)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314571652)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070888818)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures the same kind of ZusillaPliki link through a different navigation and
            /// key.
            /// </summary>
            internal void BuildZusillaFilesRelation2(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180795494)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336467003)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(15835939)) ^ -15763733)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures a required, cascading link to ZusillaOdpowiedz with an inverse
            /// collection.
            /// </summary>
            internal void BuildZusillaResponseRelation(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731965970)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -754999402)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610580328)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures a third ZusillaPliki link; it is required and cascades like the others.
            /// </summary>
            internal void BuildZusillaFilesRelation3(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314572920)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516062982)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907829891)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// The ZusillaOdpowiedz link here sets neither requiredness nor delete behavior, while
            /// the ZusillaPliki link on the same builder is required and cascades.
            /// </summary>
            internal void BuildZusillaResponseAndFilesRelations(EntityTypeBuilder b)
            {
                // Without IsRequired or OnDelete, this relationship takes its nullability and
                // delete behavior from conventions and the foreign key property's type.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 802581)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336467081)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151869557));
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(866891052 - 533823279 ^ 333177349)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(833009074 ^ 833056044)).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(866891052 - 533823279 ^ 333127627))).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Configures a required, cascading link to ZusillaRachunek with an inverse collection
            /// on the account side.
            /// </summary>
            internal void BuildZusillaAccountRelation(EntityTypeBuilder b)
            {
                unchecked(b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891913502)).WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891912894))).HasForeignKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929221836)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }
        }
    }
}
