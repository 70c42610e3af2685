namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_4 : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        static UpdateIxnoriaZusillaStructure_4()
        {
            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.TrhALsn43();
        }

        public UpdateIxnoriaZusillaStructure_4()
        {
            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.rQ19jmJab();
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.CVpgKlBacj();
        }
    protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
    {
        unchecked
        {
            modelBuilder.HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116173966), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110737212)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106296840), 128).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1695640817) ^ -1695598281), global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
        }

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureDiagnosticData(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureAdnotacje(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureKodyKlauzul(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureSprawyBlokowane(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureWierzyciele(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureDataType(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureExtColumn(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureExtDbVersion(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureExtTable(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureRecordInsert(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureRecordUpdate(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureValueUpdate(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureConfigurationState(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureEncryptionKey(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureIcon(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureProcess(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureToken(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoNotification(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoRachunekBankowy(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoRachunekBankowyDluznika(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoResponse(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoSprawdzoneOdpowiedzi(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoWyslanePismo(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoWyslanePismoDluznik(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoWyslanePismoTresc(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoZajetyRachunek(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigurePrzesylka(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigurePrzesylkaPismo(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigurePrzesylkaZdarzenia(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureRodzajeZdarzenPrzesylki(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureConfiguration(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureThirdPartyIdentifier(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureHistoriaWiadomosci(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureNumerTelefonu(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureObsluzonyDzien(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOkresMonitorowania(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOkresPozaMonitorowaniem(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureRata(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureSprawa(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureUczestnik(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaNierozpoznanyPlik(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaOdpowiedz(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaOdpowiedzOsobaZglaszajaca(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaPlikNiebedacyOdpowiedzia(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaPliki(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaRachunek(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaRachunekDluznik(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureExtColumnRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureRecordInsertRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureRecordUpdateRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureValueUpdateRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoNotificationRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoRachunekBankowyDluznikaRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoResponseRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoWyslanePismoDluznikRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoWyslanePismoTrescRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOgnivoZajetyRachunekRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigurePrzesylkaRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigurePrzesylkaZdarzeniaRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureHistoriaWiadomosciRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureNumerTelefonuRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOkresMonitorowaniaRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureOkresPozaMonitorowaniemRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureRataRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureUczestnikRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaNierozpoznanyPlikRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaOdpowiedzRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaOdpowiedzOsobaZglaszajacaRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaPlikNiebedacyOdpowiedziaRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaRachunekRelations(x)));
        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(x => ConfigureZusillaRachunekDluznikRelations(x)));
        }
    }
}
