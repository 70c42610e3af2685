using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateKonfiguracja
    {
        [Serializable()]
        private sealed class RelationshipBuilders {
            internal void ConfigureDataTypeTable(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", null).WithMany().HasForeignKey("DataTypeId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null).WithMany().HasForeignKey("ExtTableId");
            }

            internal void ConfigureDbVersionTable1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null).WithMany().HasForeignKey("ExtDbVersionId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null).WithMany().HasForeignKey("ExtTableId");
            }

            internal void ConfigureDbVersionTable2(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null).WithMany().HasForeignKey("ExtDbVersionId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null).WithMany().HasForeignKey("ExtTableId");
            }

            internal void ConfigureColumnRecordUpdate(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null).WithMany().HasForeignKey("ExtColumnId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null).WithMany().HasForeignKey("RecordUpdateId");
            }

            internal void ConfigureWyslanePismo1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany().HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureDluznikRachunek(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", null).WithMany().HasForeignKey("OgnivoWyslanePismoDluznikId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null).WithMany().HasForeignKey("OgnivoRachunekBankowyId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureWyslanePismo2(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany().HasForeignKey("OgnivoWyslanePismoId");
            }

            internal void ConfigureWyslanePismo3(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany().HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureWyslanePismo4(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany().HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRachunekWyslanePismo(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null).WithMany().HasForeignKey("OgnivoRachunekBankowyId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null).WithMany().HasForeignKey("OgnivoWyslanePismoId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigurePrzesylkaPismo(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", null).WithMany().HasForeignKey("PrzesylkaPismoId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigurePrzesylka(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null).WithMany().HasForeignKey("PrzesylkaId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureNumerTelefonuRata(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", null).WithMany().HasForeignKey("NumerTelefonuId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null).WithMany().HasForeignKey("RataId");
            }

            internal void ConfigureDluznik(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null).WithMany().HasForeignKey("DluznikId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureRata1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null).WithMany().HasForeignKey("RataId");
            }

            internal void ConfigureRata2(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null).WithMany().HasForeignKey("RataId");
            }

            internal void ConfigureKontrahent(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null).WithMany().HasForeignKey("KontrahentId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureSprawa(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null).WithMany().HasForeignKey("SprawaId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureZusillaPlikiWyslane1(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null).WithMany().HasForeignKey("ZusillaPlikiWyslaneId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureZusillaPliki(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null).WithMany().HasForeignKey("ZusillaPlikiId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureZusillaOdpowiedz(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null).WithMany().HasForeignKey("ZusillaOdpowiedzId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureZusillaPlikiSkladajacy(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null).WithMany().HasForeignKey("ZusillaPlikiSkladajacyId").OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureZusillaPlikiWyslane2(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null).WithMany().HasForeignKey("ZusillaPlikiWyslaneId").OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
