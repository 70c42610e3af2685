/*
 * Declares Entity Framework Core foreign-key relationships among history, KRZ announcement,
 * Ognivo, postal, SmartSMS and Zusilla entities. Types and navigations are named by strings, not
 * CLR types. Each static helper takes the non-generic EntityTypeBuilder of the dependent entity.
 * For each relationship it names the principal type, the dependent's reference navigation, the
 * principal's collection navigation (or none) and the foreign-key property. Most relationships are
 * marked required and cascade on delete. The helpers share no state and return nothing; their
 * whole effect is on the builder passed in.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaKRZStructure_2 : Migration
    {
        /// <summary>
        /// Gives the entity behind b two required parents, so a row cannot be saved without both a
        /// VersionId and a TableId.
        /// </summary>
        private static void BuildExtDbVersionAndTableRelations(EntityTypeBuilder b)
        {
            // OnDelete is not called in this method, so delete behaviour for both relationships
            // comes from EF Core's defaults rather than from this code.
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "Version")
                .WithMany("ExtColumns")
                .HasForeignKey("VersionId")
                .IsRequired();

            // The collection name ExtColumns is reused from the relationship above, but each
            // WithMany refers to a collection on its own principal type, so the two do not
            // collide.
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "Table")
                .WithMany("ExtColumns")
                .HasForeignKey("TableId")
                .IsRequired();
        }

        /// <summary>
        /// Same two-parent pattern as the version and table helper: each value row must point at
        /// one column and at one record update.
        /// </summary>
        private static void BuildExtColumnAndRecordUpdateRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Column")
                .WithMany("ExtValues")
                .HasForeignKey("ColumnId")
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                .WithMany("ExtValues")
                .HasForeignKey("RecordUpdateId")
                .IsRequired();
        }

        /// <summary>
        /// Both parents cascade, so deleting either the subcategory or the debtor deletes the
        /// dependent announcement rows.
        /// </summary>
        private static void BuildAnnouncementSubcategoryAndDebtorRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", "Subcategory")
                .WithMany("Announcements")
                .HasForeignKey("SubcategoryId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", "Debtor")
                .WithMany("Announcements")
                .HasForeignKey("DebtorId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Chains with the subcategory relationship above: deleting a category cascades to its
        /// Subcategories, and deleting those cascades on to their Announcements.
        /// </summary>
        private static void BuildAnnouncementCategoryRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "Category")
                .WithMany("Subcategories")
                .HasForeignKey("CategoryId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Required and cascading: every row must belong to one OgnivoWyslanePismo and is deleted
        /// with it.
        /// </summary>
        private static void BuildOgnivoDluznikRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                .WithMany("OgnivoWyslaneDluznikList")
                .HasForeignKey("OgnivoWyslanePismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Two cascading required parents: removing either the sent-letter debtor or the bank
        /// account removes the dependent row.
        /// </summary>
        private static void BuildOgnivoDluznikAndRachunekRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                .WithMany("OgnivoWyslaneDluznikList")
                .HasForeignKey("OgnivoWyslanePismoDluznikId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                .WithMany("OgnivoWyslaneDluznikList")
                .HasForeignKey("OgnivoRachunekBankowyId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// IsRequired is not called here, so this relationship is not marked required. Whether
        /// OgnivoWyslanePismoId may be null depends on that property's own type. Delete behaviour
        /// is also left to EF Core's defaults.
        /// </summary>
        private static void BuildOgnivoPozycjaRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                .WithMany("OgnivoPozycje")
                .HasForeignKey("OgnivoWyslanePismoId");
        }

        /// <summary>
        /// Same shape as the other OgnivoWyslanePismo children: required key, cascade delete,
        /// collection OgnivoWyslaneSprawyList.
        /// </summary>
        private static void BuildOgnivoSprawaRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                .WithMany("OgnivoWyslaneSprawyList")
                .HasForeignKey("OgnivoWyslanePismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildOgnivoUczestnikRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                .WithMany("OgnivoWyslaneUczestnikList")
                .HasForeignKey("OgnivoWyslanePismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// The OgnivoPowiazani collection exists on both principals, so the dependent row is listed
        /// under its bank account and under its sent letter.
        /// </summary>
        private static void BuildOgnivoPowiazanyRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                .WithMany("OgnivoPowiazani")
                .HasForeignKey("OgnivoRachunekBankowyId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                .WithMany("OgnivoPowiazani")
                .HasForeignKey("OgnivoWyslanePismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Each low PDF row belongs to exactly one PrzesylkaPismo and is removed with it.
        /// </summary>
        private static void BuildPrzesylkaLowPdfRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "PrzesylkaPismo")
                .WithMany("PrzesylkaLowPdfList")
                .HasForeignKey("PrzesylkaPismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Forms the middle of a cascade chain: deleting a Przesylka removes its letters, and
        /// through the PDF relationship above, their PDFs.
        /// </summary>
        private static void BuildPrzesylkaPismoRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                .WithMany("PrzesylkaPismoList")
                .HasForeignKey("PrzesylkaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// WithMany() with no argument declares no collection on NumerTelefonu, so the link is
        /// navigable only from the dependent side.
        /// </summary>
        private static void BuildSmartSmsNumerAndRataRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                .WithMany()
                .HasForeignKey("NumerTelefonuId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // This Rata relationship has the inverse collection SmartSMSSprawaList and no OnDelete
            // call, unlike the phone-number link above.
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "SmartSMSRata")
                .WithMany("SmartSMSSprawaList")
                .HasForeignKey("SmartSMSRataId")
                .IsRequired();
        }

        private static void BuildSmartSmsFirstUczestnikRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                .WithMany()
                .HasForeignKey("UczestnikId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Unlike the combined helper above, this one declares no inverse collection on Rata.
        /// </summary>
        private static void BuildSmartSmsFirstRataRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "SmartSMSRata")
                .WithMany()
                .HasForeignKey("SmartSMSRataId")
                .IsRequired();
        }

        /// <summary>
        /// Configuration is identical to BuildSmartSmsFirstRataRelation: required SmartSMSRataId
        /// with no inverse collection.
        /// </summary>
        private static void BuildSmartSmsSecondRataRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "SmartSMSRata")
                .WithMany()
                .HasForeignKey("SmartSMSRataId")
                .IsRequired();
        }

        /// <summary>
        /// Configuration is identical to BuildSmartSmsFirstUczestnikRelation: required UczestnikId,
        /// cascade delete, no inverse collection.
        /// </summary>
        private static void BuildSmartSmsSecondUczestnikRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                .WithMany()
                .HasForeignKey("UczestnikId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildSmartSmsSprawaRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                .WithMany()
                .HasForeignKey("SprawaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Each account row must reference one ZusillaPliki through ZusillaId and is deleted with
        /// it.
        /// </summary>
        private static void BuildZusillaRachunekRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Zusilla")
                .WithMany("ZusillaRachunkiList")
                .HasForeignKey("ZusillaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void BuildZusillaOdpowiedzRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Zusilla")
                .WithMany("ZusillaOdpowiedziList")
                .HasForeignKey("ZusillaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// The foreign-key property is named ZusillaOdpowiedziId, which differs from the navigation
        /// name ZusillaOdpowiedz.
        /// </summary>
        private static void BuildZusillaOdpowiedzPlikRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                .WithMany("ZusillaPlikList")
                .HasForeignKey("ZusillaOdpowiedziId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Declares the same principal, collection ZusillaRachunkiList and key as
        /// BuildZusillaRachunekRelation.
        /// </summary>
        private static void BuildZusillaPlikRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Zusilla")
                .WithMany("ZusillaRachunkiList")
                .HasForeignKey("ZusillaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Gives the file row one optional parent and one required parent. Only the ZusillaPliki
        /// link is required and cascades. The ZusillaOdpowiedz link keeps EF Core's default delete
        /// behaviour and is not marked required here.
        /// </summary>
        private static void BuildZusillaPlikOdpowiedzRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                .WithMany("ZusillaPlikiList")
                .HasForeignKey("ZusillaOdpowiedziId");

            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Zusilla")
                .WithMany("ZusillaPlikiList")
                .HasForeignKey("ZusillaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Completes a chain: deleting a ZusillaPliki cascades to its accounts, and each account
        /// cascades to its ZusillaRachunekKodList rows.
        /// </summary>
        private static void BuildZusillaRachunekKodRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "Rachunek")
                .WithMany("ZusillaRachunekKodList")
                .HasForeignKey("RachunekId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }
    }
}
