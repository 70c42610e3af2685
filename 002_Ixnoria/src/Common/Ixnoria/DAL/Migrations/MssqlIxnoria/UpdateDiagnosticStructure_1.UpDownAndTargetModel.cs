/*
 * Defines one schema step for MssqlIxnoriaContext in Entity Framework Core. Up adds a single
 * nullable string column, Down drops a column, and BuildTargetModel rebuilds the whole model as it
 * stands after the step. Every table, column and schema name, and every model-level annotation
 * key, is fetched at run time through StringTable.Get from an integer key expression, so none of
 * these names appears as a literal here. BuildTargetModel works in two passes: it first registers
 * each entity through one callback, then extends the same entities through a second set of
 * relation callbacks.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using StringResources;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230421132126_UpdateDiagnosticStructure_1")]
    public partial class UpdateDiagnosticStructure_1 : Migration
    {
        /// <summary>
        /// Runs when the database is moved forward to this migration. It issues a single column
        /// addition, with no data copy and no index work.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Declared nullable so rows already in the table receive NULL and no default value has
            // to be supplied; adding a non-nullable column would need a default to fill existing
            // rows. The name, table and schema each come from a separate StringTable.Get lookup.
            migrationBuilder.AddColumn<string>(
                name: StringTable.Get(912752713 ^ 912698257),
                table: StringTable.Get(577325227 ^ 577266661),
                schema: StringTable.Get(unchecked(-(964961884)) ^ -965005704),
                nullable: true);
        }

        /// <summary>
        /// Runs when the database is rolled back past this migration. It removes one column, and
        /// any data stored in that column is lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key expressions below use constant addition. A constant int sum that overflows,
            // such as -2132688470 + -46072334, is a compile error outside an unchecked context, so
            // the block lets such sums wrap instead.
            unchecked
            {
                // The dropped column is named through StringTable.Get in the same way as in Up,
                // but with key expressions written in a different form from Up's.
                migrationBuilder.DropColumn(
                    name: StringTable.Get(-1409353714 + 613342032 ^ -796067706),
                    table: StringTable.Get(54894405 >> 6 ^ 802099),
                    schema: StringTable.Get(-2132688470 + -46072334 ^ 2116175936));
            }
        }

        /// <summary>
        /// EF Core calls this to build the migration's TargetModel, the snapshot of the model after
        /// this step that it compares against when working out later migrations. It creates or
        /// changes no database objects.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations: one string-valued entry, a numeric value of 128, and
            // SqlServerValueGenerationStrategy.IdentityColumn, which makes SQL Server identity the
            // default way key values are generated for the model.
            modelBuilder
                .HasAnnotation(StringTable.Get(143166295 >> 5 ^ 4504392), StringTable.Get(-785245143 ^ -785194213))
                .HasAnnotation(StringTable.Get(unchecked(-1012510332 - -777978292) ^ -234509224), 128)
                .HasAnnotation(StringTable.Get(1047959876 ^ 1047999356), SqlServerValueGenerationStrategy.IdentityColumn);

            // Entities are named by their full type name as a string rather than by a generic type
            // argument, so the snapshot does not depend on those model classes still existing or
            // keeping their shape. This first pass registers each entity and applies its Build
            // callback.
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
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlik);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedz);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajaca);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedzia);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", BuildZusillaPliki);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunek);

            // In this second pass, calling Entity with a name already registered above reopens the
            // same entity type rather than adding a new one, so these callbacks extend the
            // entities from the first pass. Each of the 23 names here also appears in the first
            // pass, and relationship setup runs only after every entity has been registered, so a
            // relation can refer to any of them. Entities such as DiagnosticData, Adnotacje or
            // Configuration get no second callback.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", BuildExtColumnRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", BuildRecordInsertRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", BuildRecordUpdateRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", BuildValueUpdateRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", BuildOgnivoNotificationRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", BuildOgnivoRachunekBankowyDluznikaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", BuildOgnivoResponseRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", BuildOgnivoWyslanePismoDluznikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", BuildOgnivoWyslanePismoTrescRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", BuildOgnivoZajetyRachunekRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", BuildPrzesylkaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", BuildPrzesylkaZdarzeniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", BuildHistoriaWiadomosciRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", BuildNumerTelefonuRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", BuildOkresMonitorowaniaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", BuildOkresPozaMonitorowaniemRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", BuildRataRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", BuildUczestnikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", BuildZusillaNierozpoznanyPlikRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", BuildZusillaOdpowiedzRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", BuildZusillaOdpowiedzOsobaZglaszajacaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", BuildZusillaPlikNiebedacyOdpowiedziaRelations);
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", BuildZusillaRachunekRelations);
        }
    }
}
