using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231018063916_UpdateIxnoriaOgnivoStructure_8")]
    partial class UpdateIxnoriaOgnivoStructure_8
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.IxnoriaDataColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "CurrentDbVersion")
                        .WithMany("IxnoriaDataColumn")
                        .HasForeignKey("CurrentDbVersionId")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "CurrentTable")
                        .WithMany("IxnoriaDataColumn")
                        .HasForeignKey("CurrentTableId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.IxnoriaTable", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "CurrentColumn")
                        .WithMany("IxnoriaTable")
                        .HasForeignKey("CurrentColumnId")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "CurrentRecord")
                        .WithMany("IxnoriaTable")
                        .HasForeignKey("CurrentRecordId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", "AnnouncementSubcategory")
                        .WithMany("Announcement")
                        .HasForeignKey("AnnouncementSubcategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", "Debtor")
                        .WithMany("Announcement")
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "AnnouncementCategory")
                        .WithMany("AnnouncementSubcategory")
                        .HasForeignKey("AnnouncementCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoDocument", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Wyslanie")
                        .WithMany("Document")
                        .HasForeignKey("WyslanieId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Wyslanie")
                        .WithMany("NumerTelefonu")
                        .HasForeignKey("WyslanieId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "WyslanieDluznik")
                        .WithMany("RachunekBankowy")
                        .HasForeignKey("WyslanieDluznikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "WyslaneRozliczenie")
                        .WithMany("ChildWyslaneRozliczenie")
                        .HasForeignKey("WyslaneRozliczenieId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawa", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Wyslanie")
                        .WithMany("Sprawa")
                        .HasForeignKey("WyslanieId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Wyslanie")
                        .WithMany("InnerWyslanie")
                        .HasForeignKey("WyslanieId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Wyslanie")
                        .WithMany("WyslanePismoDluznik")
                        .HasForeignKey("WyslanieId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoMail", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "WyslaneRozliczenie")
                        .WithMany("Mail")
                        .HasForeignKey("WyslaneRozliczenieId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Wyslanie")
                        .WithMany("Mail")
                        .HasForeignKey("WyslanieId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "PrzesylkaPismo")
                        .WithMany("Przesylka")
                        .HasForeignKey("PrzesylkaPismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaStatus", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                        .WithMany("PrzesylkaStatus")
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Komunikat", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("Komunikat")
                        .HasForeignKey("RataId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Platnosc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("Platnosc")
                        .HasForeignKey("RataId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Przypomnienie", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                        .WithMany("Przypomnienie")
                        .HasForeignKey("RataId")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", "Case")
                        .WithMany("Debtor")
                        .HasForeignKey("CaseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HistoryStatus", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor")
                        .WithMany("HistoryStatusDebtor")
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor")
                        .WithMany("Installment")
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.SMSLog", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment")
                        .WithMany("SMSLog")
                        .HasForeignKey("InstallmentId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", "PhoneNumber")
                        .WithMany("SMSLog")
                        .HasForeignKey("PhoneNumberId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.SmartSMSOperationHistory", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment")
                        .WithMany("SmartSMSOperationHistory")
                        .HasForeignKey("InstallmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.XlsxImportState", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor")
                        .WithMany("XlsxImportState")
                        .HasForeignKey("DebtorId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.XlsxImportState", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment")
                        .WithMany("XlsxImportState")
                        .HasForeignKey("InstallmentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaDebet", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany("ZusillaDebet")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany("ZusillaOdpowiedz")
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

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany("ZusillaRachunek")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaSprawa", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                        .WithMany("ZusillaSprawa")
                        .HasForeignKey("ZusillaOdpowiedzId");

                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany("ZusillaSprawa")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaZajecie", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", "ZusillaRachunek")
                        .WithMany("ZusillaZajecie")
                        .HasForeignKey("ZusillaRachunekId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
