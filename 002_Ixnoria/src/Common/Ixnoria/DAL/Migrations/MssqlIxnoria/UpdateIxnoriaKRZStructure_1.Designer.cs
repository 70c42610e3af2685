using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaKRZStructure_1 : Migration
    {
        /// <summary>
        /// Records the model as it stands after this migration. EF Core compares it with the
        /// current model to work out what the next migration must change, so editing it by hand
        /// changes what later migrations generate. Every entity here is keyed by its full type name
        /// as a string, so renaming or moving a model class makes it look like a different entity.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These three annotations apply to the whole model and are compared by the next diff
            // like any other setting.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // From here on, each entity is mapped but marked as excluded. Adding a new entity
            // without this annotation would make the next migration try to create its table.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Diagnostic.DiagnosticData", b =>
                {
                    // Excluded tables are still mapped for queries and saves, but migrations never
                    // create, alter or drop them. Their columns must already exist in the database
                    // in the shape the model expects, or reads and writes fail at run time rather
                    // than at migration time. The same annotation is repeated for every entity
                    // below, and this migration's model carries no table or column definitions for
                    // them.
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            // History tracking tables are excluded in the same way. Their schema is not derived
            // from these classes by migrations.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            // The debtor tables in this group are excluded like the rest. Any schema change to
            // them has to be made outside EF Core migrations, even though this migration is named
            // after this area.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorLastCheckStatus", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DebtorStatus", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.DecisionType", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Report", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            // Key and token data for the launcher lives in tables that migrations never touch.
            // Their schema is whatever already exists in the database.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.EncryptionKey", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            // Bank account tables here and below are excluded, so relationships between them exist
            // only in the mapped classes, not in migration-managed constraints.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            // Shipment tables are excluded, so their keys and indexes are not maintained by
            // migrations.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            // Shared configuration and identifier tables are excluded as well.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.ThirdPartyIdentifier", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            // SMS reminder tables are excluded, so any table a later migration needs to reference
            // in this group must already exist.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            // Social-insurance reply tables are excluded in the same way.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                    b.HasAnnotation("Relational:IsTableExcludedFromMigrations", true);
                });

            // This second pass calls Entity again for types already declared above. EF Core
            // returns the same builder for a type it already knows, so these empty blocks add
            // nothing and undo nothing. The exclusion annotations set earlier stay in force. Any
            // relationship or key configuration placed here would apply to the same entities.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunekDluznik", b =>
                {
                });
        }
    }
}
