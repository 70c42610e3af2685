/*
 * Builds, for Entity Framework Core, the whole database model as it stands once this SQL Server
 * migration is applied, so EF tooling can compare it with the model of the next migration.
 * BuildTargetModel first sets model-wide annotations on one ModelBuilder. It then registers each
 * entity type by its full type name with a configuration callback. Last, it runs a second set of
 * callbacks for some of those types. The second pass relies on every name from the first pass
 * already being registered on the shared builder.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230725123910_UpdateIxnoriaZusillaStructure_6")]
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        /// <summary>
        /// EF reads this override rather than the live context model, so the migration keeps
        /// describing the schema at this point even if entity classes change afterwards.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 128 matches SQL Server's identifier limit, which EF uses when it
            // shortens long key, index and constraint names. IdentityColumn makes key columns set
            // for value generation default to IDENTITY columns unless an entity overrides it.
            modelBuilder
                .HasAnnotation("UNREADABLE_ANNOTATION_NAME", "UNREADABLE_ANNOTATION_VALUE")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Entities are named by string rather than typeof, so this model does not bind to the
            // current CLR classes. Each Build...Entity method is passed as the Action that
            // configures that entity's builder. The 56 registrations below are sorted by full type
            // name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", BuildDiagnosticDataEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", BuildAdnotacjeEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", BuildKodyKlauzulEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", BuildSprawyBlokowaneEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", BuildWierzycieleEntity);
            // Of the seven History entity types, DataType, ExtDbVersion and ExtTable get only this
            // first callback. ExtColumn, RecordInsert, RecordUpdate and ValueUpdate return in the
            // relationship pass below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", BuildDataTypeEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", BuildExtColumnEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", BuildExtDbVersionEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", BuildExtTableEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdateEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdateEntity);
            // Among the eight KRZ entity types, only Announcement and AnnouncementSubcategory get
            // a second callback. The other six are configured here alone.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", BuildAnnouncementEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", BuildAnnouncementCategoryEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", BuildAnnouncementSubcategoryEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", BuildDebtorEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", BuildDebtorLastCheckStatusEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", BuildDebtorStatusEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", BuildDecisionTypeEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", BuildReportEntity);
            // None of the five Launcher entity types appears in the relationship pass, and neither
            // do the Diagnostic, EPU or Shared ones. Whatever these tables need comes from their
            // callbacks in this first list.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", BuildConfigurationStateEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", BuildEncryptionKeyEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", BuildIconEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", BuildProcessEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", BuildTokenEntity);
            // Of the nine Ognivo entity types, OgnivoRachunekBankowy, OgnivoSprawdzoneOdpowiedzi
            // and OgnivoWyslanePismo have no relationship callback. The other six are extended in
            // the second pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", BuildOgnivoRachunekBankowyEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", BuildOgnivoSprawdzoneOdpowiedziEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", BuildOgnivoWyslanePismoEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekEntity);
            // In the PocztaPolska group, Przesylka and PrzesylkaZdarzenia are revisited in the
            // relationship pass. PrzesylkaPismo and RodzajeZdarzenPrzesylki are not.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", BuildPrzesylkaPismoEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzeniaEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", BuildRodzajeZdarzenPrzesylkiEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", BuildConfigurationEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.CustomData", BuildCustomDataEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", BuildThirdPartyIdentifierEntity);
            // Six of the eight SmartSMS entity types get a second callback. ObsluzonyDzien and
            // Sprawa are configured only here.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", BuildObsluzonyDzienEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", BuildSprawaEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlikEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedzEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajacaEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedziaEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", BuildZusillaPlikiEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunekEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", BuildZusillaRachunekDluznikEntity);

            // Calling Entity again with a name that is already registered returns that same entity
            // type rather than adding another one. These callbacks therefore extend the
            // configuration set above. Because this pass starts only after all 56 names exist, any
            // entity type that a relationship names has already been registered and configured. A
            // new relationship callback belongs in this block, not among the registrations above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", BuildExtColumnRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdateRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdateRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", BuildAnnouncementRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", BuildAnnouncementSubcategoryRelationships);
            // Ognivo relationship callbacks follow the same name order as their registrations, so
            // a missing type in this block is easy to spot by comparing the two lists.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzeniaRelationships);
            // For each SmartSMS type listed here, the first callback above has already run on the
            // same builder.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikRelationships);
            // Every Zusilla entity type except ZusillaPliki gets a relationship callback.
            // ZusillaPliki is configured solely by its registration above.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedzRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajacaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedziaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunekRelationships);
            // The relationship pass holds 26 callbacks and ends the model. A new entity type needs
            // a registration in the first list and, only if it has relationships, a matching
            // callback in this block.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", BuildZusillaRachunekDluznikRelationships);
        }
    }
}
