using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_8 : Migration
    {
        /// <summary>
        /// EF Core reads this model as the state after this migration and diffs the next migration
        /// against it. Editing it by hand changes what the next migration generates, not the
        /// database. Keep it in step with the model snapshot.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordHistory", b =>
                {
                    // A required foreign key with no OnDelete uses the default ClientSetNull
                    // behaviour. In the database that is NO ACTION, so an ExtDbVersion cannot be
                    // deleted while RecordHistory rows still point at it.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                        .WithMany("RecordHistory")
                        .HasForeignKey("ExtDbVersionId")
                        .IsRequired();

                    // This works like ExtDbVersion above: deleting an ExtTable fails while any
                    // RecordHistory row references it.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("RecordHistory")
                        .HasForeignKey("ExtTableId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    // This is required with no cascade, so an ExtColumn stays in place while any
                    // RecordUpdate still references it.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany("RecordUpdate")
                        .HasForeignKey("ExtColumnId")
                        .IsRequired();

                    // The navigation is named RecordHistory and its principal type is
                    // RecordHistory, so the foreign key RecordHistoryId targets RecordHistory's key.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordHistory", "RecordHistory")
                        .WithMany("RecordUpdate")
                        .HasForeignKey("RecordHistoryId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    // The KRZ chain cascades from top to bottom. Deleting an AnnouncementCategory
                    // removes its subcategories, and those remove their Announcements.
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", "AnnouncementSubcategory")
                        .WithMany("Announcements")
                        .HasForeignKey("AnnouncementSubcategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting a KRZ Debtor also deletes every Announcement that names it.
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", "Debtor")
                        .WithMany("Announcements")
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "AnnouncementCategory")
                        .WithMany("AnnouncementSubcategories")
                        .HasForeignKey("AnnouncementCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNegatywnaOdpowiedz", b =>
                {
                    // WithMany() with no argument means OgnivoWyslanePismo has no collection
                    // navigation for negative answers. They are still removed when their letter is
                    // deleted.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany()
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPozytywnaOdpowiedzRachunek", b =>
                {
                    // A positive account answer hangs off two parents, and deleting either one
                    // removes the answer. Deleting an OgnivoWyslanePismo can reach the same row
                    // through both the debtor path and the bank-account path.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany()
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany()
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPozytywnaOdpowiedzWspolnoty", b =>
                {
                    // This is the only Ognivo link that is optional and has no OnDelete. Its
                    // default is ClientSetNull, so deleting the letter nulls the foreign key only
                    // on entities the context is tracking. The database itself applies no action.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany()
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoRachunekBankowy")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoWyslanePismoDluznik")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajecieRachunku", b =>
                {
                    // An account seizure sits under both its bank account and its letter, and the
                    // bank account also sits under that letter. One letter deletion therefore
                    // cascades to the seizure along two paths.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany("OgnivoZajecieRachunku")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany("OgnivoZajecieRachunku")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PorownanieAdresuPrzesylki", b =>
                {
                    // Address comparisons belong to a single PrzesylkaPismo and are deleted with
                    // it.
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "PrzesylkaPismo")
                        .WithMany("PorownanieAdresuPrzesylki")
                        .HasForeignKey("PrzesylkaPismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.StatusPrzesylki", b =>
                {
                    // Shipment status entries are deleted together with their Przesylka.
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                        .WithMany("StatusPrzesylki")
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Platnosc", b =>
                {
                    // Deleting a phone number cascades to its Platnosc rows. Deleting their Rata
                    // does not, because that link below has no cascade.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This is required with no cascade. A Rata cannot be deleted while Platnosc,
                    // PorownanieRachunkuWspolnoty or PrzypomnienieRaty rows reference it, so those
                    // rows have to be removed first.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("Platnosc")
                        .HasForeignKey("RataId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.PorownanieRachunkuDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.PorownanieRachunkuWspolnoty", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("PorownanieRachunkuWspolnoty")
                        .HasForeignKey("RataId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.PrzypomnienieRaty", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("PrzypomnienieRaty")
                        .HasForeignKey("RataId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    // Deleting an Uczestnik cascades to its Rata rows. Those deletes then fail if
                    // the rows still have payments, account comparisons or reminders, since those
                    // links are NO ACTION.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.RataUczestnik", b =>
                {
                    // The navigation name is null, so RataUczestnik has no property for this
                    // Sprawa. Only the shadow-style SprawaUczestnikId column carries the link, and
                    // it cascades.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                        .WithMany()
                        .HasForeignKey("SprawaUczestnikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debt", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", "Case")
                        .WithMany("Debts")
                        .HasForeignKey("CaseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
                {
                    // In SmartSMS2, deleting a Debtor cascades to its Installments and their
                    // balances. The next step is that each Installment's PaymentSummaries and
                    // ReportedInstallments cascade as well.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor")
                        .WithMany("Installments")
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.InstallmentDebtBalance", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor")
                        .WithMany("InstallmentDebtBalances")
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PaymentRecord", b =>
                {
                    // InstallmentId is optional here. Deleting an Installment keeps its
                    // PaymentRecords and sets their InstallmentId to null, so payment history
                    // outlives the installment and even the debtor.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment")
                        .WithMany("PaymentRecords")
                        .HasForeignKey("InstallmentId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // NoAction leaves the database to reject deleting a PhoneNumber while
                    // PaymentRecords still reference it. EF does not change tracked records first,
                    // so a save that removes such a number fails.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", "PhoneNumber")
                        .WithMany("PaymentRecords")
                        .HasForeignKey("PhoneNumberId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PaymentSummary", b =>
                {
                    // Summaries exist only with their Installment. They are removed with it,
                    // unlike PaymentRecords.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment")
                        .WithMany("PaymentSummaries")
                        .HasForeignKey("InstallmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
                {
                    // DebtorId is optional. Removing the debtor leaves its phone numbers in place
                    // with DebtorId set to null, and those numbers stay tied to any
                    // PaymentRecords.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor")
                        .WithMany("PhoneNumbers")
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.ReportedInstallment", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment")
                        .WithMany("ReportedInstallments")
                        .HasForeignKey("InstallmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    // Deleting a ZusillaPliki file row cascades to its answers, their positions,
                    // its error rows, its debtor rows, and its accounts with their operations.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany()
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzBlad", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany("ZusillaOdpowiedzBlad")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzPozycja", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                        .WithMany("ZusillaOdpowiedzPozycja")
                        .HasForeignKey("ZusillaOdpowiedzId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikiDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany("ZusillaPlikiDluznik")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    // The link from an account to an answer is optional, with no OnDelete. It uses
                    // ClientSetNull, so deleting an answer the context does not track is refused
                    // by the database while accounts reference it. Deleting the whole file still
                    // removes the accounts through the required ZusillaPliki cascade.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                        .WithMany("ZusillaRachunek")
                        .HasForeignKey("ZusillaOdpowiedzId");

                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany("ZusillaRachunek")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekOperacja", b =>
                {
                    // Operations are deleted together with their ZusillaRachunek, including when
                    // the deletion reaches the account through the ZusillaPliki cascade.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "ZusillaRachunek")
                        .WithMany("ZusillaRachunekOperacja")
                        .HasForeignKey("ZusillaRachunekId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
