#pragma warning disable 0612, 0618
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria {
  [DbContext(typeof(MssqlIxnoriaContext))]
  [Migration("20230711121512_UpdateIxnoriaKRZStructure_1")]
  public partial class UpdateIxnoriaKRZStructure_1 : Migration {
    #pragma warning disable 612, 618
    protected override void BuildTargetModel(ModelBuilder modelBuilder) {
      modelBuilder
        .HasAnnotation("MySql:CharSet", "utf8mb4")
        .HasAnnotation("ProductVersion", "6.0.18")
        .HasAnnotation("Relational:MaxIdentifierLength", 64);
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.AnnouncementCategory", b => {
        b.Property<Guid>("Id")
          .ValueGeneratedOnAdd()
          .HasColumnType("char(36)");
        b.Property<DateTime>("DataModyfikacji")
          .HasColumnType("datetime");
        b.Property<int>("DateStatus")
          .HasColumnType("int");
        b.Property<int>("EtapStatus")
          .HasColumnType("int");
        b.Property<string>("Kategoria")
          .HasColumnType("varchar(50)");
        b.Property<string>("KategoriaTekst")
          .HasColumnType("varchar(50)");
        b.Property<string>("NKC")
          .HasColumnType("varchar(10)");
        b.Property<string>("NKW")
          .HasColumnType("varchar(10)");
        b.Property<string>("NrRachunkuWyjsciowego")
          .HasColumnType("varchar(28)");
        b.Property<string>("NrSprawy")
          .HasColumnType("varchar(50)");
        b.Property<Guid>("OgloszenieId")
          .HasColumnType("char(36)");
        b.HasKey("Id");
        b.HasIndex("OgloszenieId");
        b.ToTable("KRZ_OgloszeniaKategorie", "dbo");
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.AnnouncementCategory", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataTypeSnap")
          .WithMany("AnnouncementCategories")
          .HasForeignKey("DateStatus")
          .IsRequired(true);
        b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
          .WithMany("AnnouncementCategories")
          .HasForeignKey("EtapStatus")
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
          .WithMany("ExtColumns")
          .HasForeignKey("ExtDbVersionID")
          .IsRequired(true);
        b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
          .WithMany("ExtColumns")
          .HasForeignKey("ExtTableID")
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtIndex", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
          .WithMany("ExtIndexes")
          .HasForeignKey("ExtDbVersionID")
          .IsRequired(true);
        b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
          .WithMany("ExtIndexes")
          .HasForeignKey("ExtTableID")
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.OpModulFun", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
          .WithMany("OpModulFuns")
          .HasForeignKey("ExtColumnID")
          .IsRequired(true);
        b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
          .WithMany("OpModulFuns")
          .HasForeignKey("RecordUpdateID")
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", null)
          .WithMany("Subcategories")
          .HasForeignKey("AnnouncementCategoryId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
        b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", null)
          .WithMany("Creditors")
          .HasForeignKey("CreditorId1")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "AnnouncementCategory")
          .WithMany("Announcements")
          .HasForeignKey("AnnouncementCategoryId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.MessageRead", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
          .WithMany("OdczytaniaPisma")
          .HasForeignKey("OgnivoWyslanePismoWyslaniePismoId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.MessageRead", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "Odbiorca")
          .WithMany("MessageReads")
          .HasForeignKey("OgnivoWyslanePismoDluznikZwieraId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
        b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
          .WithMany("MessageReads")
          .HasForeignKey("RachunekBankowyId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OccurrenceError", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
          .WithMany("OccurrenceErrors")
          .HasForeignKey("EntityId");
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
          .WithMany("RachunkiBankowe")
          .HasForeignKey("OgnivoWyslanePismoWyslaniePismoId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSendout", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
          .WithMany("Wysylki")
          .HasForeignKey("OgnivoWyslanePismoWyslaniePismoId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSendout", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "ApiEpuapEntity")
          .WithMany("Wysylki")
          .HasForeignKey("WyslaniePismaEpuapId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
        b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
          .WithMany("WysylkiRachunkow")
          .HasForeignKey("RachunekBankowyId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Letter", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "Mail")
          .WithMany("PrzypisaneDoPrzesylek")
          .HasForeignKey("MailId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Status", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Mail")
          .WithMany("Statuses")
          .HasForeignKey("MailId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OutgoingMessage", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "PhoneNumber")
          .WithMany()
          .HasForeignKey("PhoneId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
        b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Ratum")
          .WithMany("SmsMessages")
          .HasForeignKey("RataDbtKey")
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OutgoingMessage", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Participant")
          .WithMany()
          .HasForeignKey("ParticipantId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Platnosc", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Ratum")
          .WithMany("Platnosci")
          .HasForeignKey("RataDbtKey")
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Przypomnienie", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Ratum")
          .WithMany("Przypomnienia")
          .HasForeignKey("RataDbtKey")
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
          .WithMany()
          .HasForeignKey("UczestnikId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
          .WithMany()
          .HasForeignKey("SprawaId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ConnectionData", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ExtTable")
          .WithMany("Polaczenia")
          .HasForeignKey("ExtTableID")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaFile", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Paczka")
          .WithMany("Pliki")
          .HasForeignKey("ZusillaPackageId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRecord", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "Odpowiedz")
          .WithMany("Rekordy")
          .HasForeignKey("ZusillaResponsePackageFileId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaResponse", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Paczka")
          .WithMany("Odpowiedzi")
          .HasForeignKey("ZusillaPackageId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
      
      modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaResponsePseudonim", b => {
        b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "Odpowiedz")
          .WithMany("NadeslanePseudonimy")
          .HasForeignKey("ZusillaResponseFileId");
        b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Paczka")
          .WithMany("Pseudonimy")
          .HasForeignKey("ZusillaPackageId")
          .OnDelete(DeleteBehavior.Cascade)
          .IsRequired(true);
      });
    }
    #pragma warning restore 612, 618
  }
}
#pragma warning restore 0612, 0618
