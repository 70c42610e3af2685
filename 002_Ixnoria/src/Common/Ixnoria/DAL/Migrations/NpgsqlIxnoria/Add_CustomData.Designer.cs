namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

partial class Add_CustomData
{
    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        modelBuilder
            .HasAnnotation("ProductVersion", "6.0.12")
            .HasAnnotation("Relational:MaxIdentifierLength", 63);

        NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumnData", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "Source")
                    .WithMany("ExtColumnData")
                    .HasForeignKey("ExtDbVersionId")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                    .WithMany("ExtColumnData")
                    .HasForeignKey("ExtTableId")
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtIndex", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                    .WithMany("ExtIndexes")
                    .HasForeignKey("ExtColumnId")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                    .WithMany("ExtIndexes")
                    .HasForeignKey("RecordUpdateId")
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", null)
                    .WithMany()
                    .HasForeignKey("AnnouncementSubcategoryId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", null)
                    .WithMany("Pism")
                    .HasForeignKey("DebtorId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "Category")
                    .WithMany("Subcategory")
                    .HasForeignKey("CategoryId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoData", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                    .WithMany("Data")
                    .HasForeignKey("PismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoDluznik", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "Dlug")
                    .WithMany()
                    .HasForeignKey("DlugId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "Rachunek")
                    .WithMany()
                    .HasForeignKey("RachunekId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoOgnivo", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                    .WithMany("Ognivo")
                    .HasForeignKey("PismoId");
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoWierzyciel", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                    .WithMany("Wierzyciel")
                    .HasForeignKey("PismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismoZalacznik", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                    .WithMany("Zalaczniki")
                    .HasForeignKey("PismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPismo_Rachunek", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "Rachunek")
                    .WithMany("Pisma")
                    .HasForeignKey("RachunekId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                    .WithMany("Rachunki")
                    .HasForeignKey("PismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.TrackingInfo", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "Przesylka")
                    .WithMany("Event")
                    .HasForeignKey("PrzesylkaPismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.TrackingInfoEvent", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                    .WithMany("Zdarzenia")
                    .HasForeignKey("PrzesylkaId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Numery_Telefonow", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                    .WithMany()
                    .HasForeignKey("NumerTelefonuId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                    .WithMany("Numery_Telefonow")
                    .HasForeignKey("RataId")
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Posiedzenie", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                    .WithMany()
                    .HasForeignKey("UczestnikId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Raty", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                    .WithMany("Raty")
                    .HasForeignKey("RataId")
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.RatyHistoria", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                    .WithMany("Historia")
                    .HasForeignKey("RataId")
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.RatyRatujacy", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Ratujacy")
                    .WithMany()
                    .HasForeignKey("RatujacyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sesja", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                    .WithMany()
                    .HasForeignKey("SprawaId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaEnvelope", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Plik")
                    .WithMany()
                    .HasForeignKey("PlikId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaLinia", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Pliki")
                    .WithMany("Linia")
                    .HasForeignKey("PlikId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlatnosc", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "Odpowiedz")
                    .WithMany("Platnosc")
                    .HasForeignKey("OdpowiedzId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPogrupowaneOds", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Pliki")
                    .WithMany("PogrupowaneOds1")
                    .HasForeignKey("ZusillaPlikiId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPrzelew", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "Odpowiedz")
                    .WithMany("Przelewy")
                    .HasForeignKey("OdpowiedzId");

                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Plik")
                    .WithMany("Przelewy")
                    .HasForeignKey("PlikId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", null)
                    .WithMany("ZusillaRachunki")
                    .HasForeignKey("ZusillaRachunekId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });
#pragma warning restore 612, 618
    }
}
