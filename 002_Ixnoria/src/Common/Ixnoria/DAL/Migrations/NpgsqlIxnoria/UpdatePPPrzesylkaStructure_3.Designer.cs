using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230220085624_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "6.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", "Wierzyciel")
                        .WithMany("Adnotacje")
                        .HasForeignKey("WierzycielId")
                        .HasConstraintName("Adnotacje_WierzycieleId_fkey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Wierzyciel");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", "Wierzyciel")
                        .WithMany("KodyKlauzul")
                        .HasForeignKey("WierzycielId")
                        .HasConstraintName("KodyKlauzul_WierzycieleId_fkey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Wierzyciel");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", "Wierzyciel")
                        .WithMany("SprawyBlokowane")
                        .HasForeignKey("WierzycielId")
                        .HasConstraintName("SprawyBlokowane_WierzycieleId_fkey")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Wierzyciel");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.EPU.Adnotacje", null)
                        .WithOne("Wierzyciele")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", "AdnotacjeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", null)
                        .WithOne("Wierzyciele")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", "KodyKlauzulId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", null)
                        .WithOne("Wierzyciele")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", "SprawyBlokowaneId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null)
                        .WithOne("DataType")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.DataType", "ExtColumnId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", null)
                        .WithOne("Column")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.ExtColumn", "DataTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithOne("DbVersion")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtTableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                        .WithOne("Table")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtDbVersionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithOne("InsertHistory")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.RecordInsert", "ExtTableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithOne("UpdateHistory")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.RecordUpdate", "ExtTableId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null)
                        .WithOne("PreviousValue")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.ValueUpdate", "ExtColumnId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.Icon", null)
                        .WithOne("ConfigurationState")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", "IconId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.Process", null)
                        .WithOne("ConfigurationState")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", "ProcessId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.Token", null)
                        .WithOne("ConfigurationState")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", "TokenId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", null)
                        .WithOne("Icon")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Launcher.Icon", "ConfigurationStateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Process", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", null)
                        .WithOne("Process")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Launcher.Process", "ConfigurationStateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", null)
                        .WithOne("Token")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Launcher.Token", "ConfigurationStateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "response")
                        .WithOne("notification")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "notificationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("response");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "dluznik")
                        .WithOne("bankAccount")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "bankAccountId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", "debtor")
                        .WithOne("bankAccount")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", "bankAccountId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("debtor");

                    b.Navigation("dluznik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "dluznik")
                        .WithOne("rachunekBankowyDluznika")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "rachunekBankowyDluznikaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("dluznik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "wyslanePismo")
                        .WithOne("response")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", "wyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("wyslanePismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", "potwierdzenieZajeciaProponowanego")
                        .WithOne("odpowiedz")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", "odpowiedxId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("potwierdzenieZajeciaProponowanego");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", "trescPisma")
                        .WithOne("wyslanePismo")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", "wyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("trescPisma");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", "sprawdzoneOdpowiedzi")
                        .WithOne("dluznik")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", "dluznikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("dluznik")
                        .HasForeignKey("wyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("sprawdzoneOdpowiedzi");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", "sprawdzoneOdpowiedzi")
                        .WithOne("trescPisma")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", "trescPismaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("sprawdzoneOdpowiedzi");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", "potwierdzenieZajeciaZrealizowanego")
                        .WithOne("rachunekBankowy")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", "rachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("potwierdzenieZajeciaZrealizowanego");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", null)
                        .WithMany("Przesylki")
                        .HasForeignKey("przesylkaPismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Navigation("Przesylki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                        .WithMany("Zdarzenia")
                        .HasForeignKey("przesylkaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.RodzajeZdarzenPrzesylki", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", null)
                        .WithMany("RodzajeZdarzenPrzesylki")
                        .HasForeignKey("przesylkaZdarzeniaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                        .WithOne("konfiguracja")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.Shared.Configuration", "PrzesylkaId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany("WyslaneWiadomosci")
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany("Telefony")
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Uczestnik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", null)
                        .WithMany("ObsluzoneDni")
                        .HasForeignKey("NumerTelefonuId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany("OkresyMonitorowania")
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany("OkresyPozaMonitorowaniem")
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany("Raty")
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Navigation("OkresyMonitorowania");

                    b.Navigation("OkresyPozaMonitorowaniem");

                    b.Navigation("Raty");

                    b.Navigation("Uczestnicy");

                    b.Navigation("WyslaneWiadomosci");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                        .WithMany("Uczestnicy")
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordInsert", null)
                        .WithOne("RecordInsertColumn")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.ExtColumn", "RecordInsertId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null)
                        .WithOne("RecordColumn")
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.ExtColumn", "RecordUpdateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "RecordInsertColumn")
                        .WithOne()
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.RecordInsert", "RecordInsertColumnId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("RecordInsertColumn");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "PreviousColumnValue")
                        .WithOne()
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.RecordUpdate", "PreviousColumnValueId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("PreviousColumnValue");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "NewColumnValue")
                        .WithOne()
                        .HasForeignKey("Ixnoria.Common.DAL.Models.History.ValueUpdate", "NewColumnValueId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null)
                        .WithMany("UpdateColumns")
                        .HasForeignKey("RecordUpdateId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("NewColumnValue");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Navigation("response");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Navigation("dluznik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Navigation("notification");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Navigation("rachunekBankowyDluznika");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b =>
                {
                    b.Navigation("wyslanePismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Navigation("odpowiedz");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Navigation("Zdarzenia");

                    b.Navigation("konfiguracja");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenia", b =>
                {
                    b.Navigation("RodzajeZdarzenPrzesylki");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Navigation("ObsluzoneDni");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Navigation("Sprawa");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Navigation("Telefony");
                });
#pragma warning restore 612, 618
        }
    }
}
