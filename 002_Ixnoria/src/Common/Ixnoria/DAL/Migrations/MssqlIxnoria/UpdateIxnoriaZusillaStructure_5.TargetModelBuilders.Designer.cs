using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
        private sealed partial class TargetModelBuilders
        {
            internal void BuildHistoryColumnType(EntityTypeBuilder b)
            {
                b.Property<Guid>("IdHistoryColumnType").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");

                b.Property<DateTime>("UpdateTime").HasColumnType("DATETIME");

                b.Property<int>("VersionMajor").HasColumnType("INT");

                b.Property<int>("VersionMinor").HasColumnType("INT");

                b.Property<string>("NewValue").HasColumnType("nvarchar(max)");

                b.Property<string>("NewValueBigInt").HasColumnType("nvarchar(max)");

                b.Property<string>("NewValueBoolean").HasColumnType("nvarchar(max)");

                b.Property<string>("NewValueDateTime").HasColumnType("nvarchar(max)");

                b.Property<string>("NewValueDecimal").HasColumnType("nvarchar(max)");

                b.Property<string>("OriginalValue").HasColumnType("nvarchar(max)");

                b.Property<Guid>("IdRecord").HasColumnType("uniqueidentifier");

                b.HasKey("IdHistoryColumnType");

                b.HasIndex("IdRecord");

                b.ToTable("HistoryColumnType", "dbo");
            }

            internal void BuildHistoryColumnTypeRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "IdHistoryColumnTypeNavigation")
                    .WithMany("HistoryColumnType")
                    .HasForeignKey("IdHistoryDataType")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "IdHistoryTableTNavigation")
                    .WithMany("HistoryColumnType")
                    .HasForeignKey("IdHistoryTableT")
                    .IsRequired();
            }

            internal void BuildHistoryExtColumnRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "IdHistoryDbVersionNavigation")
                    .WithMany("HistoryExtColumn")
                    .HasForeignKey("IdHistoryDbVersion")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "IdHistoryExtTableNavigation")
                    .WithMany("HistoryExtColumn")
                    .HasForeignKey("IdHistoryExtTable")
                    .IsRequired();
            }

            internal void BuildHistoryExtRelationRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "IdHistoryDbVersionNavigation")
                    .WithMany("HistoryExtRelation")
                    .HasForeignKey("IdHistoryDbVersion")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "IdHistoryExtTableNavigation")
                    .WithMany("HistoryExtRelation")
                    .HasForeignKey("IdHistoryExtTable")
                    .IsRequired();
            }

            internal void BuildHistoryRecordUpdateChangesRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "IdHistoryExtColumnNavigation")
                    .WithMany("HistoryRecordUpdate")
                    .HasForeignKey("IdHistoryExtColumn")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "IdHistoryRecordUpdateNavigation")
                    .WithMany("HistoryRecordUpdateChanges")
                    .HasForeignKey("IdHistoryRecordUpdate")
                    .IsRequired();
            }

            internal void BuildKrzAnnouncementRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", "IdKrzAnnouncementSubcategoryNavigation")
                    .WithMany("KrzAnnouncement")
                    .HasForeignKey("IdKrzAnnouncementSubcategory")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", "IdKrzDebtorNavigation")
                    .WithMany("KrzAnnouncement")
                    .HasForeignKey("IdKrzDebtor")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildKrzAnnouncementSubcategoryRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "IdKrzAnnouncementCategoryNavigation")
                    .WithMany("KrzAnnouncementSubcategory")
                    .HasForeignKey("IdKrzAnnouncementCategory")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildOgnivoWyslanePismoDluznikRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "IdOgnivoWyslanePismoNavigation")
                    .WithMany("OgnivoWyslanePismoDluznik")
                    .HasForeignKey("IdOgnivoWyslanePismo")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildOgnivoWyslanePismoRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "IdOgnivoWyslanePismoDluznikNavigation")
                    .WithMany("OgnivoWyslanePismo")
                    .HasForeignKey("IdOgnivoWyslanePismoDluznik")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired(false);

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "IdOgnivoRachunekBankowyNavigation")
                    .WithMany("OgnivoWyslanePismoDluznik")
                    .HasForeignKey("IdOgnivoRachunekBankowy")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildOgnivoHistoriaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "IdOgnivoWyslanePismoNavigation")
                    .WithMany("OgnivoHistoria")
                    .HasForeignKey("IdOgnivoWyslanePismo");
            }

            internal void BuildOgnivoObiektWplatyRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "IdOgnivoWyslanePismoNavigation")
                    .WithMany("OgnivoObiektWplaty")
                    .HasForeignKey("IdOgnivoWyslanePismo")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildOgnivoPismaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "IdOgnivoWyslanePismoNavigation")
                    .WithMany("OgnivoPisma")
                    .HasForeignKey("IdOgnivoWyslanePismo")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildOgnivoNaleznoscRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "IdOgnivoRachunekBankowyNavigation")
                    .WithMany("OgnivoWyslanePismo")
                    .HasForeignKey("IdOgnivoRachunekBankowy")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "IdOgnivoWyslanePismoNavigation")
                    .WithMany("OgnivoNaleznosc")
                    .HasForeignKey("IdOgnivoWyslanePismo")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildPpPrzesylkaDluznicyRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "IdPrzesylkaPismoNavigation")
                    .WithMany("PpPrzesylkaDluznicy")
                    .HasForeignKey("IdPrzesylkaPismo")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildPpPrzesylkaPismoRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "IdPrzesylkaNavigation")
                    .WithMany("PpPrzesylkaPismo")
                    .HasForeignKey("IdPrzesylka")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildSmartSmsWiadomoscRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "IdNumerTelefonuNavigation")
                    .WithMany()
                    .HasForeignKey("IdNumerTelefonu")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "IdRataNavigation")
                    .WithMany("SmartSmsWiadomosc")
                    .HasForeignKey("IdRata")
                    .IsRequired();
            }

            internal void BuildSmartSmsNumerTelefonuRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "IdUczestnikNavigation")
                    .WithMany()
                    .HasForeignKey("IdUczestnik")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildSmartSmsHistoriaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "IdRataNavigation")
                    .WithMany("SmartSmsHistoria")
                    .HasForeignKey("IdRata")
                    .IsRequired();
            }

            internal void BuildSmartSmsWysylkaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "IdRataNavigation")
                    .WithMany("SmartSmsWysylka")
                    .HasForeignKey("IdRata")
                    .IsRequired();
            }

            internal void BuildSmartSmsSprawaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "IdUczestnikNavigation")
                    .WithMany()
                    .HasForeignKey("IdUczestnik")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired(false);
            }

            internal void BuildSmartSmsUczestnikRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "IdSprawaNavigation")
                    .WithMany()
                    .HasForeignKey("IdSprawa")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildZusillaKomunikatRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZsPlikiKomunikatNavigation")
                    .WithMany("ZsKomunikat")
                    .HasForeignKey("ZsPlikiKomunikat")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildZusillaHistoriaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "IdZusillaPlikiNavigation")
                    .WithMany("ZusillaHistoria")
                    .HasForeignKey("IdZusillaPliki")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildZusillaPlikiRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZsOdpowiedzNavigation")
                    .WithMany("ZsPliki")
                    .HasForeignKey("ZsOdpowiedz")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildZusillaNaleznoscRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "IdZusillaPlikiNavigation")
                    .WithMany("ZusillaNaleznosc")
                    .HasForeignKey("IdZusillaPliki")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void BuildZusillaWeryfikacjaAdresowaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZsOdpowiedzNavigation")
                    .WithMany("ZsPlikiNavigation")
                    .HasForeignKey("ZsOdpowiedz");

                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZsPlikiWeryfikacjaAdresowaNavigation")
                    .WithMany()
                    .HasForeignKey("ZsPlikiWeryfikacjaAdresowa")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
        }
    }
}
