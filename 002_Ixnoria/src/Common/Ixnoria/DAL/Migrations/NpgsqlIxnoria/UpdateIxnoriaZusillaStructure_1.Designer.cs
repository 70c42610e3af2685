#pragma warning disable 1591
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ZusillaNierozpoznanyPlik",
                schema: "SCHEMA_PLACEHOLDER");

            migrationBuilder.DropTable(
                name: "ZusillaOdpowiedzOsobaZglaszajaca",
                schema: "SCHEMA_PLACEHOLDER");

            migrationBuilder.DropTable(
                name: "ZusillaRachunek",
                schema: "SCHEMA_PLACEHOLDER");

            migrationBuilder.DropTable(
                name: "ZusillaOdpowiedz",
                schema: "SCHEMA_PLACEHOLDER");

            migrationBuilder.DropTable(
                name: "ZusillaPlikNiebedacyOdpowiedzia",
                schema: "SCHEMA_PLACEHOLDER");

            migrationBuilder.AlterColumn<byte[]>(
                name: "DaneJson",
                table: "ZusillaWejscia",
                schema: "SCHEMA_PLACEHOLDER",
                nullable: false,
                oldClrType: typeof(byte[]),
                oldNullable: true);
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder) {
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "7.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", null)
                    .WithMany("Adnotacje")
                    .HasForeignKey("RowGuid1")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.EPU.Adnotacje", null)
                    .WithMany("KodyKlauzul")
                    .HasForeignKey("RowGuid1")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", null)
                    .WithMany("SprawyBlokowane")
                    .HasForeignKey("RowGuid1")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Sad", null)
                    .WithOne()
                    .HasForeignKey("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", "RowGuid1")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                    .WithMany("DataTypes")
                    .HasForeignKey("ExtDbVersionId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                    .WithMany("Enums")
                    .HasForeignKey("ExtDbVersionId1");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null)
                    .WithMany("DataTypes")
                    .HasForeignKey("RowGuid1")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDatabase", null)
                    .WithMany("Versions")
                    .HasForeignKey("ExtDatabaseId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                    .WithMany("Tables")
                    .HasForeignKey("ExtDbVersionId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                    .WithMany("Views")
                    .HasForeignKey("ExtDbVersionId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Launcher.Icon", "Icon")
                    .WithMany()
                    .HasForeignKey("IconId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", "ConfigurationState")
                    .WithMany()
                    .HasForeignKey("ConfigurationStateId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Launcher.Process", null)
                    .WithMany("Tokens")
                    .HasForeignKey("ProcessId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany("OgnivoRachunekBankowy")
                    .HasForeignKey("OgnivoWyslaneFileWersjaFileNo")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "à‡İ‚¢ÒÏ§üèÒŞ")
                    .WithMany("OgnivoSprawdzoneOdpowiedzis")
                    .HasForeignKey("DocumentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", null)
                    .WithMany("OgnivoWyslanePisma")
                    .HasForeignKey("RowGuid1");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                    .WithOne("Pismo")
                    .HasForeignKey("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "ImportInvoiceRequestId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "à‡İ‚¢Éßµ·Úª±Íåž")
                    .WithOne()
                    .HasForeignKey("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "RowGuid1")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b => { });

            modelBuilder.Entity("à‡İ‚¢Ò·¯ÃÉìÎ", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaWejscie", "à‡İ‚¢Ò·¯ÃÉìÎ")
                    .WithOne("ZusillaNierozpoznanyPlik")
                    .HasForeignKey("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", "ZusillaWejscieId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                    .WithMany("Columns")
                    .HasForeignKey("TableObjectId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "à‡İ‚¢Ò¢éÑ§¨")
                    .WithMany("RecordInserts")
                    .HasForeignKey("ExtDbVersionId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "à‡İ‚¢Ò¢éÑ§¨")
                    .WithMany("RecordInserts")
                    .HasForeignKey("TableObjectId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                    .WithMany("RecordUpdates")
                    .HasForeignKey("ExtDbVersionId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                    .WithMany("RecordUpdates")
                    .HasForeignKey("ExtTableId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                    .WithMany("ValueUpdates")
                    .HasForeignKey("ExtDbVersionId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                    .WithMany("ValueUpdates")
                    .HasForeignKey("ExtTableId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null)
                    .WithMany("ValueUpdates")
                    .HasForeignKey("RecordUpdateId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany("Notification")
                    .HasForeignKey("OgnivoWyslaneFileWersjaFileNo")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany("OgnivoRachunekBankowyDluznika")
                    .HasForeignKey("OgnivoWyslaneFileWersjaFileNo")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany("OgnivoResponse")
                    .HasForeignKey("OgnivoWyslaneFileWersjaFileNo")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany("OgnivoWyslanePismoDluznik")
                    .HasForeignKey("OgnivoWyslaneFileWersjaFileNo")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany("OgnivoWyslanePismoTresc")
                    .HasForeignKey("IdDokumentu")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany("OgnivoZajetyRachunek")
                    .HasForeignKey("OgnivoWyslaneFileWersjaFileNo")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", null)
                    .WithMany("Przesylki")
                    .HasForeignKey("RowGuid1")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                    .WithMany("Zdarzenia")
                    .HasForeignKey("ImportInvoiceRequestId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Sad", "à‡İ‚¢Â´ÇóÊ¯Õ")
                    .WithOne()
                    .HasForeignKey("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", "RowGuid1")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", "à‡İ‚¢È®Şò·¦×¡Ù")
                    .WithOne()
                    .HasForeignKey("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "RowGuid1")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "à‡İ‚¢ü®ˆïò¤Ô¨×›Ü")
                    .WithMany("OkresMonitorowania")
                    .HasForeignKey("NumerTelefonuRowGuid1");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "à‡İ‚¢È”õ¥­¯ÄÃ")
                    .WithMany("OkresPozaMonitorowaniem")
                    .HasForeignKey("NumerTelefonuRowGuid1");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "à‡İ‚¢King")
                    .WithMany("Rata")
                    .HasForeignKey("NumerTelefonuRowGuid1");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "à‡İ‚¢È®„²¿ñ­ô¹")
                    .WithOne()
                    .HasForeignKey("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "RowGuid1")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaNierozpoznanyPlik", b => { });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", null)
                    .WithMany("ZusillaOdpowiedzi")
                    .HasForeignKey("RowGuid1")
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaWejscie", null)
                    .WithOne("ZusillaOdpowiedz")
                    .HasForeignKey("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaWejscieId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzOsobaZglaszajaca", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                    .WithMany("OsobyZglaszajace")
                    .HasForeignKey("ZusillaOdpowiedzId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikNiebedacyOdpowiedzia", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", null)
                    .WithMany("ZusillaPlikiNieBedaceOdpowiedzia")
                    .HasForeignKey("RowGuid1")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b => {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                    .WithMany("Rachunki")
                    .HasForeignKey("ZusillaOdpowiedzId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });
        }
    }
}
