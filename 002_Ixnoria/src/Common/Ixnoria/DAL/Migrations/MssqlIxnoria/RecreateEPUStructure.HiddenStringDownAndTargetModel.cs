/*
 * Reverts the RecreateEPUStructure migration for MssqlIxnoriaContext and supplies the model
 * snapshot tied to it. Entity Framework Core calls Down when the database is rolled back past this
 * migration, and it issues four DropTable operations. It calls BuildTargetModel to get the model
 * this migration targets. Every table name, schema and annotation key comes at run time from
 * SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB, called with an integer built from constant
 * expressions, so none of these strings can be read from this source. The two methods share no
 * state.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;


#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220615091848_RecreateEPUStructure")]
    public partial class RecreateEPUStructure : Migration
    {
        /// <summary>
        /// Drops four tables, each identified by two tE1kD1vbB lookups: one for the table name and
        /// one for the schema. The operations are queued on migrationBuilder in the order written,
        /// and the generated DROP statements follow that order.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each argument is a constant integer expression, such as a bitwise complement, shift,
            // negation or subtraction followed by XOR, which the compiler folds to one int.
            // Changing any constant changes the string tE1kD1vbB returns, and so changes which
            // table or schema is dropped.
            migrationBuilder.DropTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2110678725 ^ 2110744314),
                schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201670850));

            migrationBuilder.DropTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314646640),
                schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1695640817)) ^ -1695652687));

            migrationBuilder.DropTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1615517602 ^ 1615583222),
                schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336537513));

            migrationBuilder.DropTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156419309),
                schema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156657602));
        }

        /// <summary>
        /// Describes the model as it stands after this migration. EF Core uses this snapshot to
        /// compare models between migrations, not to change the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets three model-wide annotations whose keys come from tE1kD1vbB. The first takes a
            // string value from the same lookup, the second the integer 128, and the third
            // SqlServerValueGenerationStrategy.IdentityColumn. HasAnnotation returns the builder,
            // which is why the calls chain.
            modelBuilder
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162419805), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421089008))
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156659488), 128)
                .HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443329976), SqlServerValueGenerationStrategy.IdentityColumn);

            // Each entity is registered by its full CLR type name with an empty configuration
            // lambda. The snapshot therefore records that these entity types exist, but without
            // any properties, keys, relationships or table mappings.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele",
                entity =>
                {
                });

            // Entities from the History, Launcher, Shared and SmartSMS namespaces sit alongside
            // the EPU ones, so the snapshot spans each of these areas of the context, not only
            // EPU.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik",
                entity =>
                {
                });

            // The names from here on repeat ones registered above. Entity called with an existing
            // name configures the same entity type, and because the lambda is empty, each repeated
            // call leaves the model unchanged.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem",
                entity =>
                {
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata",
                entity =>
                {
                });

            // Uczestnik is the last repeated registration. Once this call returns, the snapshot's
            // entity list is complete and BuildTargetModel ends with nothing else added.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik",
                entity =>
                {
                });
        }
    }
}
