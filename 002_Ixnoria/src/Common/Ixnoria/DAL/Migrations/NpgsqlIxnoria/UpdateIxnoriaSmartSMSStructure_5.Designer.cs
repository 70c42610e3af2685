using System.Diagnostics;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

/// <inheritdoc />
[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20230803124117_UpdateIxnoriaSmartSMSStructure_5")]
public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
{
   /// <inheritdoc />
   [DebuggerNonUserCode]
   protected override void BuildTargetModel(ModelBuilder modelBuilder)
   {
      _ = modelBuilder.HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                      .HasAnnotation("ProductVersion", "7.0.7")
                      .HasAnnotation("Relational:MaxIdentifierLength", 63);
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b => { _DiagnosticData(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b => { _Adnotacje(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b => { _KodyKlauzul(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b => { _SprawyBlokowane(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b => { _Wierzyciele(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b => { _HistoryDataType(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b => { _HistoryExtColumn(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b => { _HistoryExtDbVersion(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b => { _HistoryExtTable(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b => { _HistoryRecordInsert(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b => { _HistoryRecordUpdate(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b => { _HistoryValueUpdate(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b => { _KRZAnnouncement(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b => { _KRZAnnouncementCategory(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b => { _KRZAnnouncementSubcategory(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b => { _KRZDebtor(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b => { _KRZDebtorLastCheckStatus(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b => { _KRZDebtorStatus(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b => { _KRZDecisionType(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b => { _KRZReport(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b => { _LauncherConfigurationState(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b => { _LauncherEncryptionKey(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b => { _LauncherIcon(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b => { _LauncherProcess(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b => { _LauncherToken(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b => { _OgnivoOgnivoNotification(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b => { _OgnivoOgnivoRachunekBankowy(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b => { _OgnivoOgnivoRachunekBankowyDluznika(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b => { _OgnivoOgnivoResponse(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b => { _OgnivoOgnivoSprawdzoneOdpowiedzi(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b => { _OgnivoOgnivoWyslanePismo(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b => { _OgnivoOgnivoWyslanePismoDluznik(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b => { _OgnivoOgnivoWyslanePismoTresc(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b => { _OgnivoOgnivoZajetyRachunek(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b => { _PocztaPolskaPrzesylka(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b => { _PocztaPolskaPrzesylkaPismo(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b => { _PocztaPolskaPrzesylkaZdarzenia(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b => { _PocztaPolskaRodzajeZdarzenPrzesylki(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b => { _SharedConfiguration(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", b => { _SharedCustomData(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b => { _SharedThirdPartyIdentifier(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b => { _SmartSMSHistoriaWiadomosci(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b => { _SmartSMSNumerTelefonu(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b => { _SmartSMSObsluzonyDzien(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b => { _SmartSMSOkresMonitorowania(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b => { _SmartSMSOkresPozaMonitorowaniem(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b => { _SmartSMSRata(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b => { _SmartSMSSprawa(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b => { _SmartSMSUczestnik(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", b => { _SmartSMS2Case(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b => { _SmartSMS2Debtor(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.DebtorCaseMap", b => { _SmartSMS2DebtorCaseMap(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b => { _SmartSMS2EmailAddress(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", b => { _SmartSMS2HandledDate(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b => { _SmartSMS2Installment(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.InstallmentCaseMap", b => { _SmartSMS2InstallmentCaseMap(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", b => { _SmartSMS2Message(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b => { _SmartSMS2MonitoringPeriod(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b => { _SmartSMS2PhoneNumber(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b => { _SmartSMS2UnmonitoringPeriod(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b => { _ZusillaZusillaNierozpoznanyPlik(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b => { _ZusillaZusillaOdpowiedz(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b => { _ZusillaZusillaOdpowiedzOsobaZglaszajaca(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b => { _ZusillaZusillaPlikNiebedacyOdpowiedzia(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b => { _ZusillaZusillaPliki(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b => { _ZusillaZusillaRachunek(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b => { _ZusillaZusillaRachunekDluznik(b); });

      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b => { _HistoryExtColumn2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b => { _HistoryRecordInsert2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b => { _HistoryRecordUpdate2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b => { _HistoryValueUpdate2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b => { _KRZAnnouncement2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b => { _KRZAnnouncementSubcategory2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b => { _OgnivoOgnivoNotification2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b => { _OgnivoOgnivoRachunekBankowyDluznika2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b => { _OgnivoOgnivoResponse2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b => { _OgnivoOgnivoWyslanePismoDluznik2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b => { _OgnivoOgnivoWyslanePismoTresc2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b => { _OgnivoOgnivoZajetyRachunek2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b => { _PocztaPolskaPrzesylka2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b => { _PocztaPolskaPrzesylkaZdarzenia2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b => { _SmartSMSHistoriaWiadomosci2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b => { _SmartSMSNumerTelefonu2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b => { _SmartSMSOkresMonitorowania2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b => { _SmartSMSOkresPozaMonitorowaniem2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b => { _SmartSMSRata2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b => { _SmartSMSUczestnik2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b => { _SmartSMS2Debtor2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.DebtorCaseMap", b => { _SmartSMS2DebtorCaseMap2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", b => { _SmartSMS2EmailAddress2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b => { _SmartSMS2Installment2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.InstallmentCaseMap", b => { _SmartSMS2InstallmentCaseMap2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", b => { _SmartSMS2Message2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", b => { _SmartSMS2MonitoringPeriod2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", b => { _SmartSMS2UnmonitoringPeriod2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b => { _ZusillaZusillaNierozpoznanyPlik2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b => { _ZusillaZusillaOdpowiedz2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b => { _ZusillaZusillaOdpowiedzOsobaZglaszajaca2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b => { _ZusillaZusillaPlikNiebedacyOdpowiedzia2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b => { _ZusillaZusillaRachunek2(b); });
      _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b => { _ZusillaZusillaRachunekDluznik2(b); });
   }
}
