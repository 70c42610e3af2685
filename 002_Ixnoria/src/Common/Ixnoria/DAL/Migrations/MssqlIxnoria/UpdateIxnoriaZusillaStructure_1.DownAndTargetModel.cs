/*
 * Describes and reverses a database schema change for MssqlIxnoriaContext through Entity Framework
 * Core migrations. Down undoes the change by dropping a set of tables and then making one binary
 * column non-nullable again. BuildTargetModel does not touch the database; it rebuilds in memory
 * the model this migration leads to. It does this in three steps: model-wide annotations first,
 * then each entity's own shape configured by full type name, then a second pass per entity that
 * adds relationships. The identifier in the Migration attribute places this migration among the
 * others for the context.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using global::Ixnoria.Common.Ixnoria.DAL.Contexts;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230331092329_UpdateIxnoriaZusillaStructure_1")]
    public partial class UpdateIxnoriaZusillaStructure_1 :
        Migration
    {
        /// <summary>
        /// EF Core runs this when the database is rolled back past this migration. The tables are
        /// dropped first, and the column change runs only after all the drops.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DropTable takes the table name first and the schema second. The schema strings
            // differ on every call here, so each table is removed from its own schema rather than
            // from a shared one.
            migrationBuilder.DropTable("\u004472\u0065616D4B6F640064", "\u005f\u004572\u0072\u006F7252\u0065706F7274");
            migrationBuilder.DropTable("\u005263\u005f54\u0079706500", "\u005263\u005f546172676574");
            migrationBuilder.DropTable("\u00526366\u005f7574", "6950\u007061706500");
            migrationBuilder.DropTable("6950\u0070", "36393236\u00353031310043\u005265");
            migrationBuilder.DropTable("\u0052634656x\u0074\u0000Column", "6F64\u007961");
            // Changes the column from nullable (oldNullable: true) back to required and keeps
            // byte[] as its type. On SQL Server this change fails if any row still holds NULL in
            // that column, so a rollback needs those rows filled or removed before it runs.
            migrationBuilder.AlterColumn<byte[]>(name: "\u0052634C6F67005A5348", table: "52636C6F67", schema: "6C61\u006E67\u0065646168746\u001575", nullable: false, oldClrType: typeof(byte[]), oldNullable: true);
        }

        /// <summary>
        /// EF Core reads the model built here as the schema's state once this migration has been
        /// applied. Building it sends nothing to the database.
        /// </summary>
        protected override void BuildTargetModel(
          ModelBuilder modelBuilder)
        {
            // The three annotations are chained on the same builder, so all of them land on the
            // model itself. One stores this class's name through nameof, so renaming the class
            // changes the stored value. One stores the integer 128, and the last carries
            // SqlServerValueGenerationStrategy.IdentityColumn.
            modelBuilder.HasAnnotation("35382D393736ff30595334353300702D34", nameof(UpdateIxnoriaZusillaStructure_1)).HasAnnotation("3836343435373539002D3836003832383135343030003236323139303830", 128).HasAnnotation("38363434353733670024003838003438383835363531003331343033\u0031\u0036", SqlServerValueGenerationStrategy.IdentityColumn);
            // Each entity is named by a full type-name string and configured by its own method.
            // This keeps the model free of compile-time references to the entity classes, so it
            // stays the same if those classes change later.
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
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", BuildConfigurationState);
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
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosci);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonu);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", BuildObsluzonyDzien);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowania);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniem);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRata);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", BuildSprawa);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnik);
            // EF keys entity types by name, so this entity is registered under exactly this
            // string. No later call uses the string, so all of its configuration comes from
            // BuildUnnamedEntity.
            modelBuilder.Entity("\uFFFFC61173701067\uFFFFFFB4", BuildUnnamedEntity);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedz);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajaca);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedzia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunek);
            // Calling Entity again with a name that is already registered returns the existing
            // entity type instead of adding a new one, so this second pass only adds
            // relationships. It starts after every entity above is defined, so a foreign key can
            // point at an entity that appears later in the first pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", BuildExtColumnRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdateRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdateRelationships);
            // Only some entities get a relationships call. Those without one, such as
            // OgnivoRachunekBankowy and all the EPU and Launcher entities, take their whole
            // configuration from the first pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzeniaRelationships);
            // Among the SmartSMS entities, Sprawa and ObsluzonyDzien have no call in this pass;
            // every other entity in that group gets one.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikRelationships);
            // Each of the five Zusilla entities configured in the first pass also gets a call
            // here, so all of them gain relationships, and this group closes the model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlikRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedzRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajacaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedziaRelationships);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunekRelationships);
        }
    }
}
