/*
 * Rebuilds, for Entity Framework Core, the whole model that the MssqlIxnoriaContext has once this
 * migration is applied, so that the tooling can compare it with the model of the next migration.
 * BuildTargetModel first sets three model-wide annotations, then runs two passes over entity types
 * named by full type-name strings. The first pass hands each of the 65 types to its own Configure
 * method, and the second hands 33 of those same types to a matching Relations method. Since Entity
 * with an existing name returns the same entity type, the second pass adds to the first rather
 * than replacing it.
 */
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20230810211955_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // All three annotation keys, and the value of the first, come from StringTable.Get at
            // run time, fetched with integers computed by XOR or bitwise NOT. The second
            // annotation carries the integer 128, and the third sets IdentityColumn as the SQL
            // Server value generation strategy for the model. HasAnnotation returns the builder,
            // so the three calls chain onto one statement. These annotations are set before any
            // entity is configured, so every entity type added below is built into a model that
            // already carries them.
            modelBuilder.HasAnnotation(global::ProtectedStrings.StringTable.Get(542144361 ^ 542148731), global::ProtectedStrings.StringTable.Get(1502184601 ^ 1502128481)).HasAnnotation(global::ProtectedStrings.StringTable.Get(-156484809 ^ -156449705), 128).HasAnnotation(global::ProtectedStrings.StringTable.Get(~-1314594177 ^ 1314568120), global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Each call looks up or adds an entity type under the given string and passes its
            // EntityTypeBuilder to the Configure method named as the action. The string must match
            // the full type name exactly, because the model identifies the type by that name and
            // not by a CLR type reference. Entries run in ordinal order of that name, from the
            // Diagnostic namespace to Zusilla.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", ConfigureDiagnosticData);
            // The four EPU types get only this first-pass call; none of them appears in the
            // relations pass below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", ConfigureEpuAdnotacje);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", ConfigureEpuKodyKlauzul);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", ConfigureEpuSprawyBlokowane);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", ConfigureEpuWierzyciele);
            // The History group has seven types, and only four of them (ExtColumn, RecordInsert,
            // RecordUpdate and ValueUpdate) return in the relations pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", ConfigureHistoryDataType);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", ConfigureHistoryExtColumn);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", ConfigureHistoryExtDbVersion);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", ConfigureHistoryExtTable);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", ConfigureHistoryRecordInsert);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", ConfigureHistoryRecordUpdate);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", ConfigureHistoryValueUpdate);
            // Of the eight KRZ types, only Announcement and AnnouncementSubcategory are configured
            // again in the relations pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", ConfigureKrzAnnouncement);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", ConfigureKrzAnnouncementCategory);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", ConfigureKrzAnnouncementSubcategory);
            // This Debtor and SmartSMS2.Debtor further down share a short name. Only their full
            // namespace-qualified strings keep them apart as two entity types, so shortening
            // either string would merge them into one.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", ConfigureKrzDebtor);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", ConfigureKrzDebtorLastCheckStatus);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", ConfigureKrzDebtorStatus);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", ConfigureKrzDecisionType);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", ConfigureKrzReport);
            // None of the five Launcher types has a relations call, so this first pass is their
            // whole configuration.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", ConfigureLauncherConfigurationState);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", ConfigureLauncherEncryptionKey);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", ConfigureLauncherIcon);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", ConfigureLauncherProcess);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", ConfigureLauncherToken);
            // Six of the nine Ognivo types are revisited in the relations pass; RachunekBankowy,
            // SprawdzoneOdpowiedzi and WyslanePismo are not.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", ConfigureOgnivoNotification);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", ConfigureOgnivoRachunekBankowy);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", ConfigureOgnivoRachunekBankowyDluznika);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", ConfigureOgnivoResponse);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", ConfigureOgnivoSprawdzoneOdpowiedzi);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", ConfigureOgnivoWyslanePismo);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", ConfigureOgnivoWyslanePismoDluznik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", ConfigureOgnivoWyslanePismoTresc);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", ConfigureOgnivoZajetyRachunek);
            // Of the four PocztaPolska types, only Przesylka and PrzesylkaZdarzenia get a
            // relations call.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", ConfigurePocztaPolskaPrzesylka);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", ConfigurePocztaPolskaPrzesylkaPismo);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", ConfigurePocztaPolskaPrzesylkaZdarzenia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", ConfigurePocztaPolskaRodzajeZdarzenPrzesylki);
            // None of the three Shared types has a relations call.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", ConfigureSharedConfiguration);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", ConfigureSharedCustomData);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", ConfigureSharedThirdPartyIdentifier);
            // Six of the eight SmartSMS types return in the relations pass; ObsluzonyDzien and
            // Sprawa do not.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", ConfigureSmartSmsHistoriaWiadomosci);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ConfigureSmartSmsNumerTelefonu);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", ConfigureSmartSmsObsluzonyDzien);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", ConfigureSmartSmsOkresMonitorowania);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureSmartSmsOkresPozaMonitorowaniem);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ConfigureSmartSmsRata);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", ConfigureSmartSmsSprawa);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ConfigureSmartSmsUczestnik);
            // Every SmartSMS2 type except Case and HandledDate gets a relations call below, so
            // seven of the nine.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", ConfigureSmartSms2Case);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ConfigureSmartSms2Debtor);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", ConfigureSmartSms2EmailAddress);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.HandledDate", ConfigureSmartSms2HandledDate);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ConfigureSmartSms2Installment);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", ConfigureSmartSms2Message);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", ConfigureSmartSms2MonitoringPeriod);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", ConfigureSmartSms2PhoneNumber);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", ConfigureSmartSms2UnmonitoringPeriod);
            // Every Zusilla type except ZusillaPliki gets a relations call below, so six of the
            // seven.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", ConfigureZusillaNierozpoznanyPlik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ConfigureZusillaOdpowiedz);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", ConfigureZusillaOdpowiedzOsobaZglaszajaca);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", ConfigureZusillaPlikNiebedacyOdpowiedzia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", ConfigureZusillaPliki);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ConfigureZusillaRachunek);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", ConfigureZusillaRachunekDluznik);

            // The relations pass begins here, and it runs only after all 65 entity types have been
            // registered above. By then every type named in a relationship already has its own
            // configuration. Entity with a name that is already known returns the existing entity
            // type, so each Relations method adds to what its first-pass Configure method set up.
            // If these calls were moved above the first pass, an entity type could be referenced
            // before its own configuration has been applied.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", ConfigureHistoryExtColumnRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", ConfigureHistoryRecordInsertRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", ConfigureHistoryRecordUpdateRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", ConfigureHistoryValueUpdateRelations);
            // Only two of the eight KRZ types appear in this pass, so the other six get no
            // configuration from this second set of calls.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", ConfigureKrzAnnouncementRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", ConfigureKrzAnnouncementSubcategoryRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", ConfigureOgnivoNotificationRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", ConfigureOgnivoRachunekBankowyDluznikaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", ConfigureOgnivoResponseRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", ConfigureOgnivoWyslanePismoDluznikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", ConfigureOgnivoWyslanePismoTrescRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", ConfigureOgnivoZajetyRachunekRelations);
            // Between the Ognivo and SmartSMS entries, PocztaPolska is the only group with calls
            // in this pass; the Launcher and Shared types have none.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", ConfigurePocztaPolskaPrzesylkaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", ConfigurePocztaPolskaPrzesylkaZdarzeniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", ConfigureSmartSmsHistoriaWiadomosciRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", ConfigureSmartSmsNumerTelefonuRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", ConfigureSmartSmsOkresMonitorowaniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", ConfigureSmartSmsOkresPozaMonitorowaniemRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", ConfigureSmartSmsRataRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", ConfigureSmartSmsUczestnikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", ConfigureSmartSms2DebtorRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.EmailAddress", ConfigureSmartSms2EmailAddressRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", ConfigureSmartSms2InstallmentRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Message", ConfigureSmartSms2MessageRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.MonitoringPeriod", ConfigureSmartSms2MonitoringPeriodRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", ConfigureSmartSms2PhoneNumberRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.UnmonitoringPeriod", ConfigureSmartSms2UnmonitoringPeriodRelations);
            // Each Zusilla relations call reaches, by its string, the same entity type that the
            // Zusilla first-pass lines set up, so both strings must be renamed together.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", ConfigureZusillaNierozpoznanyPlikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", ConfigureZusillaOdpowiedzRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", ConfigureZusillaOdpowiedzOsobaZglaszajacaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", ConfigureZusillaPlikNiebedacyOdpowiedziaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", ConfigureZusillaRachunekRelations);
            // This is the last call, and once it returns the target model is complete. Any type
            // added to the first pass that also needs relationships must also get a call in this
            // pass, or its entity type keeps only its first-pass configuration.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", ConfigureZusillaRachunekDluznikRelations);
        }
    }
}
