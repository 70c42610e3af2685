using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class Add_CustomData_2 : Migration
    {
        private sealed partial class EntityBuilders
        {
            internal void BuildRecordUpdate(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<Guid>("Id").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
                b.Property<DateTime>("DataCzas").HasColumnType("datetime2");
                b.Property<int>("ExtColumnId").HasColumnType("int");
                b.Property<int>("ExtDbVersionId").HasColumnType("int");
                b.Property<string>("OldValue").HasColumnType("varchar(max)");
                b.Property<string>("SessionKey").HasColumnType("varchar(max)");
                b.Property<string>("Sid").HasColumnType("varchar(250)");
                b.Property<string>("Status").HasColumnType("varchar(max)");
                b.Property<string>("TableKeys").HasColumnType("varchar(max)");
                unchecked { b.Property<string>("UpdateUser").HasColumnType("varchar(250)"); }
                b.Property<Guid>("UserLoggerId").HasColumnType("uniqueidentifier");
                b.HasKey("Id");
                b.HasIndex("UserLoggerId");
                b.ToTable("RecordUpdate", "Historia");
            }
            internal void BuildExtColumnRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType").WithMany("ExtColumn").HasForeignKey("DataTypeId").IsRequired(true);
                unchecked { b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable").WithMany("ExtColumn").HasForeignKey("ExtTableId").IsRequired(true); }
            }
            internal void BuildSqlStatementRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion").WithMany("SqlStatement").HasForeignKey("ExtDbVersionId").IsRequired(true);
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable").WithMany("SqlStatement").HasForeignKey("ExtTableId").IsRequired(true);
            }
            internal void BuildExtTableInfoRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion").WithMany("ExtTableInfo").HasForeignKey("ExtDbVersionId").IsRequired(true);
                unchecked { b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable").WithMany("ExtTableInfo").HasForeignKey("ExtTableId").IsRequired(true); }
            }
            internal void BuildColumnUpdateRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn").WithMany("RecordUpdate").HasForeignKey("ExtColumnId").IsRequired(true);
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate").WithMany("ExtColumn").HasForeignKey("RecordUpdateId").IsRequired(true);
            }
            internal void BuildKrzToSeeRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", null).WithMany("ToSee").HasForeignKey("AnnouncementCategoryId1").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", null).WithMany("ToSee").HasForeignKey("ObligationCategoryId1").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            }
            internal void BuildAnnouncementSubcategoryRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "AnnouncementSubcategory").WithMany("AnnouncementSubcategory").HasForeignKey("AnnouncementCategoryId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildPismoDluznikRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo").WithMany("OgnivoWyslanePismoDluznik").HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildPismoSygnaturaRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik").WithMany("OgnivoWyslanePismoSygnatura").HasForeignKey("OgnivoWyslanePismoDluznikId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                unchecked { b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy").WithMany("OgnivoWyslanePismoSygnatura").HasForeignKey("OgnivoRachunekBankowyId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            }
            internal void BuildPismoZalacznikiRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo").WithMany("OgnivoWyslanePismoZalaczniki").HasForeignKey("OgnivoWyslanePismoId"); }
            internal void BuildPismoStatusLogRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo").WithMany("OgnivoWyslanePismoStatusLog").HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildPismoKopiaRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismoKopia").WithMany("OgnivoWyslanePismoKopia").HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildWyslanePismoRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy").WithMany("OgnivoWyslanePismo").HasForeignKey("OgnivoRachunekBankowyId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismoJednostka").WithMany("OgnivoWyslanePismo").HasForeignKey("OgnivoWyslanePismoJednostkaId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            }
            internal void BuildPrzesylkaAdresatRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "PrzesylkaPismo").WithMany("PrzesylkaAdresat").HasForeignKey("PrzesylkaPismoId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            }
            internal void BuildPrzesylkaPismoRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka").WithMany("PrzesylkaPismo").HasForeignKey("PrzesylkaId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildWiadomoscRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", null).WithMany().HasForeignKey("NumerTelefonuId").OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                unchecked { b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("Wiadomosc").HasForeignKey("Rata_id_Rata").IsRequired(true); }
            }
            internal void BuildUczestnikReferenceRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null).WithMany().HasForeignKey("UczestnikId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildNumerTelefonuRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("NumerTelefonu").HasForeignKey("Rata_id_Rata_podsumowanie").IsRequired(true); }
            internal void BuildUczestnikRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("Uczestnik").HasForeignKey("Rata_id_Rata").IsRequired(true); }
            internal void BuildUczestnikLinkRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null).WithMany().HasForeignKey("UczestnikId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildSprawaLinkRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null).WithMany().HasForeignKey("SprawaId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildZusillaPlikiLinkRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null).WithMany().HasForeignKey("ZusillaPlikiId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildPlikiDestinationRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                unchecked { b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPlikiDestination").WithMany("ZusillaPlikiDestination").HasForeignKey("DestinationPlikiId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            }
            internal void BuildOdpowiedzRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                unchecked { b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "Odpowiedz").WithMany("Odpowiedz").HasForeignKey("OdpowiedzId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            }
            internal void BuildPlikiZalacznikaRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "PlikiZalacznika").WithMany("ZusillaPlikiZalacznika").HasForeignKey("PlikiZalacznikaId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            internal void BuildZusillaPlikiRelations(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                unchecked { b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz").WithMany("ZusillaPliki").HasForeignKey("ZusillaOdpowiedzId"); }
                unchecked { b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki").WithMany("ZusillaPliki").HasForeignKey("ZusillaPlikiId").OnDelete(DeleteBehavior.Cascade).IsRequired(true); }
            }
        }
    }
}
