#pragma warning disable 219

#pragma warning restore 219
#pragma warning disable 612, 618
#pragma warning disable 8603

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using Ixnoria.Common.Ixnoria.DAL.Contexts;
    using Ixnoria.Common.DAL.Models.Diagnostic;
    using Ixnoria.Common.DAL.Models.EPU;
    using Ixnoria.Common.DAL.Models.History;
    using Ixnoria.Common.DAL.Models.KRZ;
    using Ixnoria.Common.DAL.Models.Launcher;
    using Ixnoria.Common.DAL.Models.Ognivo;
    using Ixnoria.Common.DAL.Models.PocztaPolska;
    using Ixnoria.Common.DAL.Models.Shared;
    using Ixnoria.Common.DAL.Models.SmartSMS;
    using Ixnoria.Common.DAL.Models.SmartSMS2;
    using Ixnoria.Common.DAL.Models.Zusilla;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class UpdateIxnoriaZusillaStructure_7 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517369610), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(575513085 ^ 575441925))
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286439114), 128)
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949101838), SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", ConfigureDiagnosticData);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", ConfigureAdnotacje);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", ConfigureKodyKlauzul);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", ConfigureSprawyBlokowane);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", ConfigureWierzyciele);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", ConfigureDataType);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", ConfigureExtColumn);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", ConfigureExtDbVersion);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", ConfigureExtTable);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", ConfigureRecordInsert);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", ConfigureRecordUpdate);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", ConfigureValueUpdate);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", ConfigureAnnouncement);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", ConfigureAnnouncementCategory);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", ConfigureAnnouncementSubcategory);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", ConfigureKrzDebtor);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", ConfigureDebtorLastCheckStatus);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", ConfigureDebtorStatus);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", ConfigureDecisionType);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", ConfigureReport);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", ConfigureConfigurationState);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", ConfigureEncryptionKey);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", ConfigureIcon);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", ConfigureProcess);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", ConfigureToken);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", ConfigureOgnivoNotification);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", ConfigureOgnivoRachunekBankowy);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", ConfigureOgnivoRachunekBankowyDluznika);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", ConfigureOgnivoResponse);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", ConfigureOgnivoSprawdzoneOdpowiedzi);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ConfigureOgnivoWyslanePismo);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", ConfigureOgnivoWyslanePismoDluznik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", ConfigureOgnivoWyslanePismoTresc);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", ConfigureOgnivoZajetyRachunek);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", ConfigurePrzesylka);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", ConfigurePrzesylkaPismo);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", ConfigurePrzesylkaZdarzenia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", ConfigureRodzajeZdarzenPrzesylki);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", ConfigureConfiguration);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", ConfigureCustomData);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", ConfigureThirdPartyIdentifier);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", ConfigureHistoriaWiadomosci);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ConfigureNumerTelefonu);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", ConfigureObsluzonyDzien);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", ConfigureOkresMonitorowania);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureOkresPozaMonitorowaniem);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ConfigureRata);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", ConfigureSprawa);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ConfigureUczestnik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", ConfigureCase);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ConfigureSmartSms2Debtor);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", ConfigureEmailAddress);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", ConfigureHandledDate);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ConfigureInstallment);
            modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-592037941)) ^ 591947923), ConfigureSmartSms2HiddenEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", ConfigureMessage);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", ConfigureMonitoringPeriod);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", ConfigurePhoneNumber);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", ConfigureUnmonitoringPeriod);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", ConfigureZusillaNierozpoznanyPlik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ConfigureZusillaOdpowiedz);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", ConfigureZusillaOdpowiedzOsobaZglaszajaca);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", ConfigureZusillaPlikNiebedacyOdpowiedzia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ConfigureZusillaPliki);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ConfigureZusillaRachunek);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", ConfigureZusillaRachunekDluznik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", ConfigureExtColumnRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", ConfigureRecordInsertRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", ConfigureRecordUpdateRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", ConfigureValueUpdateRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", ConfigureAnnouncementRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", ConfigureAnnouncementSubcategoryRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", ConfigureOgnivoNotificationRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", ConfigureOgnivoRachunekBankowyDluznikaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", ConfigureOgnivoResponseRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", ConfigureOgnivoWyslanePismoDluznikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", ConfigureOgnivoWyslanePismoTrescRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", ConfigureOgnivoZajetyRachunekRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", ConfigurePrzesylkaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", ConfigurePrzesylkaZdarzeniaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", ConfigureHistoriaWiadomosciRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ConfigureNumerTelefonuRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", ConfigureOkresMonitorowaniaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureOkresPozaMonitorowaniemRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ConfigureRataRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ConfigureUczestnikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ConfigureSmartSms2DebtorRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", ConfigureEmailAddressRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ConfigureInstallmentRelationships);
            modelBuilder.Entity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(866891052 - 533823279) ^ 333157723), ConfigureSmartSms2HiddenEntityRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", ConfigureMessageRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", ConfigureMonitoringPeriodRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", ConfigurePhoneNumberRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", ConfigureUnmonitoringPeriodRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", ConfigureZusillaNierozpoznanyPlikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ConfigureZusillaOdpowiedzRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", ConfigureZusillaOdpowiedzOsobaZglaszajacaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", ConfigureZusillaPlikNiebedacyOdpowiedziaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ConfigureZusillaRachunekRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", ConfigureZusillaRachunekDluznikRelationships);
        }
    }
}
