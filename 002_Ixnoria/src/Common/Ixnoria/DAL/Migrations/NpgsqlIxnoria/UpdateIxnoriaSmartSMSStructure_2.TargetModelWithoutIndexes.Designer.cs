using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("UNREADABLE_ANNOTATION_NAME_1", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .HasAnnotation("UNREADABLE_ANNOTATION_NAME_2", "UNREADABLE_ANNOTATION_VALUE_2")
                .HasAnnotation("UNREADABLE_ANNOTATION_NAME_3", 63);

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
            modelBuilder.Entity("UNREADABLE_ENTITY_NAME_1", ConfigureSmartSms2Entity);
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

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", ConfigureExtColumnRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", ConfigureRecordInsertRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", ConfigureRecordUpdateRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", ConfigureValueUpdateRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", ConfigureAnnouncementRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", ConfigureAnnouncementSubcategoryRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", ConfigureOgnivoNotificationRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", ConfigureOgnivoRachunekBankowyDluznikaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", ConfigureOgnivoResponseRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", ConfigureOgnivoWyslanePismoDluznikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", ConfigureOgnivoWyslanePismoTrescRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", ConfigureOgnivoZajetyRachunekRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", ConfigurePrzesylkaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", ConfigurePrzesylkaZdarzeniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", ConfigureHistoriaWiadomosciRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ConfigureNumerTelefonuRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", ConfigureOkresMonitorowaniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureOkresPozaMonitorowaniemRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ConfigureRataRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ConfigureUczestnikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ConfigureSmartSms2DebtorRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", ConfigureEmailAddressRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ConfigureInstallmentRelations);
            modelBuilder.Entity("UNREADABLE_ENTITY_NAME_2", ConfigureSmartSms2EntityRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", ConfigureMessageRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", ConfigureMonitoringPeriodRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", ConfigurePhoneNumberRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", ConfigureUnmonitoringPeriodRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", ConfigureZusillaNierozpoznanyPlikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ConfigureZusillaOdpowiedzRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", ConfigureZusillaOdpowiedzOsobaZglaszajacaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", ConfigureZusillaPlikNiebedacyOdpowiedziaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ConfigureZusillaRachunekRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", ConfigureZusillaRachunekDluznikRelations);
        }
    }
}
