using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1178720995 ^ 504511975 ^ -1481840664), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265151096))
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-106236264 ^ -106296840), 128)
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50800413), SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", BuildDiagnosticData);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", BuildAdnotacje);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", BuildKodyKlauzul);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", BuildSprawyBlokowane);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", BuildWierzyciele);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", BuildDataType);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", BuildExtColumn);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", BuildExtDbVersion);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", BuildExtTable);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsert);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdate);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdate);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", BuildAnnouncement);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", BuildAnnouncementCategory);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", BuildAnnouncementSubcategory);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", BuildKrzDebtor);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", BuildDebtorLastCheckStatus);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", BuildDebtorStatus);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", BuildDecisionType);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", BuildReport);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", BuildConfigurationState);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", BuildEncryptionKey);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", BuildIcon);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", BuildProcess);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", BuildToken);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotification);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", BuildOgnivoRachunekBankowy);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznika);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponse);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", BuildOgnivoSprawdzoneOdpowiedzi);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", BuildOgnivoWyslanePismo);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTresc);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunek);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylka);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", BuildPrzesylkaPismo);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzenia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", BuildRodzajeZdarzenPrzesylki);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", BuildConfiguration);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", BuildCustomData);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", BuildThirdPartyIdentifier);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosci);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonu);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", BuildObsluzonyDzien);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowania);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniem);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRata);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", BuildSprawa);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", BuildSmartSms2Case);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", BuildSmartSms2Debtor);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", BuildEmailAddress);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", BuildHandledDate);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", BuildInstallment);
            modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265121574), BuildSmartSms2Entity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", BuildMessage);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", BuildMonitoringPeriod);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", BuildPhoneNumber);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", BuildUnmonitoringPeriod);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedz);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajaca);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedzia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", BuildZusillaPliki);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunek);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", BuildZusillaRachunekDluznik);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", BuildExtColumnRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdateRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdateRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", BuildAnnouncementRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", BuildAnnouncementSubcategoryRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzeniaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", BuildSmartSms2DebtorRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", BuildEmailAddressRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", BuildInstallmentRelationships);
            modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660844133), BuildSmartSms2EntityRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", BuildMessageRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", BuildMonitoringPeriodRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", BuildPhoneNumberRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", BuildUnmonitoringPeriodRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedzRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajacaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedziaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunekRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", BuildZusillaRachunekDluznikRelationships);
#pragma warning restore 612, 618
        }
    }
}
