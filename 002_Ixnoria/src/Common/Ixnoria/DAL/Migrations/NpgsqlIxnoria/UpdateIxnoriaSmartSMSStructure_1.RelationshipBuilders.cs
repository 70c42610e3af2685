/*
 * Defines, for the EF Core model this migration targets, which entities depend on which through
 * foreign keys and what happens to dependent rows when a principal row is deleted. Each private
 * static helper receives the builder of one dependent entity and adds one or two many-to-one
 * links. Each link names its principal by its full type-name string, so the migration needs no
 * compile-time reference to the model classes. The helpers share no state and only add
 * configuration to the builder passed in, so any call order gives the same model. Most links are
 * required and cascading; the Rata links, the PhoneNumber link and the first ZusillaOdpowiedz link
 * differ.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <summary>
        /// Adds two required links from one dependent entity, to OgnivoRachunekBankowy and to
        /// OgnivoWyslanePismo, so deleting either principal row also deletes the rows that
        /// reference it.
        /// </summary>
        private static void ConfigureOgnivoRelations(EntityTypeBuilder b)
        {
            // IsRequired makes the foreign key non-nullable, so a dependent row cannot exist
            // without its principal.
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Required cascading link to PrzesylkaPismo; deleting that principal removes its dependent
        /// rows with it.
        /// </summary>
        private static void ConfigurePrzesylkaPismoRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void ConfigurePrzesylkaRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Puts two links with different delete rules on the same dependent entity.
        /// </summary>
        private static void ConfigureNumerTelefonuRataRelations(EntityTypeBuilder b)
        {
            // WithMany with no argument declares no collection on NumerTelefonu listing its
            // dependents, so the link is navigable only from the dependent side.
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "")
                .WithMany()
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // No OnDelete is set, so EF Core's convention for a required relationship applies,
            // which is cascade delete.
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "")
                .WithMany("")
                .HasForeignKey("")
                .IsRequired();
        }

        private static void ConfigureUczestnikRelation1(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "")
                .WithMany()
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Like the Rata link above, this leaves delete behavior to the required-relationship
        /// convention rather than stating it.
        /// </summary>
        private static void ConfigureRataRelation1(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "")
                .WithMany("")
                .HasForeignKey("")
                .IsRequired();
        }

        private static void ConfigureRataRelation2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "")
                .WithMany("")
                .HasForeignKey("")
                .IsRequired();
        }

        /// <summary>
        /// Same shape as ConfigureUczestnikRelation1; each call adds the link to whichever entity's
        /// builder is passed in.
        /// </summary>
        private static void ConfigureUczestnikRelation2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "")
                .WithMany()
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Sprawa gets no collection navigation here; deleting a Sprawa row cascades to its
        /// dependents.
        /// </summary>
        private static void ConfigureSprawaRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "")
                .WithMany()
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Required cascading link to the SmartSMS2 Case entity.
        /// </summary>
        private static void ConfigureCaseRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Each of the three Debtor helpers adds a required cascading link from the dependent
        /// entity whose builder is passed in.
        /// </summary>
        private static void ConfigureDebtorRelation1(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void ConfigureDebtorRelation2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Links one dependent entity to both Installment and PhoneNumber, with different delete
        /// rules for the two.
        /// </summary>
        private static void ConfigureInstallmentPhoneNumberRelations(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // NoAction adds no cascade in the database, so deleting a PhoneNumber that dependent
            // rows still reference fails; those rows must be removed or pointed at another number
            // first.
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        }

        /// <summary>
        /// Required cascading link to Installment, so removing an installment also removes rows
        /// that depend on it.
        /// </summary>
        private static void ConfigureInstallmentRelation1(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void ConfigureDebtorRelation3(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void ConfigureInstallmentRelation2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Required cascading link to ZusillaPliki; the same configuration recurs in the two
        /// helpers below.
        /// </summary>
        private static void ConfigureZusillaPlikiRelation1(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void ConfigureZusillaPlikiRelation2(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Required cascading link to ZusillaOdpowiedz.
        /// </summary>
        private static void ConfigureZusillaOdpowiedzRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        private static void ConfigureZusillaPlikiRelation3(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Gives one dependent entity an optional link and a required link.
        /// </summary>
        private static void ConfigureZusillaOdpowiedzPlikiRelations(EntityTypeBuilder b)
        {
            // With neither IsRequired nor OnDelete, the foreign key is nullable, and EF Core's
            // default for an optional link is ClientSetNull. It nulls the key on tracked
            // dependents but adds no cascade in the database.
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "")
                .WithMany("")
                .HasForeignKey("");

            // The same dependent must also reference a ZusillaPliki row, and deleting that
            // principal cascades.
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }

        /// <summary>
        /// Required cascading link to ZusillaRachunek; deleting the principal removes the rows that
        /// depend on it.
        /// </summary>
        private static void ConfigureZusillaRachunekRelation(EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "")
                .WithMany("")
                .HasForeignKey("")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        }
    }
}
