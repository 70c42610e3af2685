/*
 * Configures the foreign-key relationships of a PostgreSQL Entity Framework Core migration's
 * model, naming types, navigations and key properties by string instead of by CLR type. The nested
 * class mc groups methods that each receive one entity's EntityTypeBuilder and declare its links
 * to principal entities through a HasOne, WithMany, HasForeignKey chain, sometimes ending in
 * OnDelete. The methods keep no state and do not call each other, so all their effect goes into
 * the builder they are given.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#pragma warning disable 1591

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_3 : Migration
    {
        private sealed partial class mc
        {
            /// <summary>
            /// Declares two relationships on the builder's entity, one to DataType and one to
            /// ExtTable. Each HasOne names the principal type and the navigation on this entity.
            /// WithMany names the collection on the principal that points back here. HasForeignKey
            /// names the key property on this entity.
            /// </summary>
            internal void kyu(EntityTypeBuilder b)
            {
                // The type name string must exactly match an entity in the model, or building the
                // model fails when this runs.
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType").WithMany("MinutaPola").HasForeignKey("DataTypeId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable").WithMany("ParametryWysylaniaAsyncPola").HasForeignKey("ExtTableId");
            }
            
            internal void kyv(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion").WithMany("ParametryWysylaniaAsync").HasForeignKey("ExtDbVersionId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable").WithMany("ParametryWysylaniaAsync").HasForeignKey("ExtTableId");
            }
            
            internal void kyw(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion").WithMany("MinutaParametry").HasForeignKey("ExtDbVersionId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable").WithMany("MinutaParametry").HasForeignKey("ExtTableId");
            }
            
            internal void kyx(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn").WithMany("ParametryWysylaniaAsyncPola").HasForeignKey("ExtColumnId");
                // The foreign key name ends in uppercase ID, unlike the Id suffix used elsewhere;
                // property names are matched by exact string, so the spelling must stay as
                // written.
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RU_DodanyKonfigMailingParametryWysylaniaAsyncPola").WithMany("DodanyKonfigMailingParametryWysylaniaAsyncPola").HasForeignKey("RU_DodanyKonfigMailingParametryWysylaniaAsyncPolaID");
            }
            
            internal void kyy(EntityTypeBuilder b)
            {
                // Cascade means deleting an OgnivoWyslanePismo row also deletes the dependent rows
                // that point to it through PismoId.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo").WithMany("MailingOgnivo").HasForeignKey("PismoId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kyz(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "PismoDluznik").WithMany("MailingOgnivo").HasForeignKey("PismoDluznikId").OnDelete(DeleteBehavior.Cascade);
                // WithMany() with no argument leaves OgnivoRachunekBankowy without a collection
                // back to this entity, so the link can only be followed from this side.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "RachunekBankowyNaDane").WithMany().HasForeignKey("RachunekBankowyNaDaneId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kza(EntityTypeBuilder b)
            {
                // With no OnDelete call, EF Core's convention chooses the delete behaviour from
                // whether PismoDoDluznikaPodstawoweId is nullable.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "PismoDoDluznikaPodstawowe").WithMany("Pisma").HasForeignKey("PismoDoDluznikaPodstawoweId");
            }
            
            internal void kzb(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo").WithMany("MailingOgnivoPisma").HasForeignKey("PismoId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzc(EntityTypeBuilder b)
            {
                // The key is named explicitly because it does not follow the navigation name;
                // otherwise convention would look for PismoId.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo").WithMany("MailingOgnivoShadow").HasForeignKey("PismoShadowId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzd(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy").WithMany("PrzelewyGlobalne").HasForeignKey("OgnivoRachunekBankowyId").OnDelete(DeleteBehavior.Cascade);
                // Both principals cascade into this entity, so deleting either an account or a
                // letter removes the matching rows here.
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "PrzelewOtwarty").WithMany("PrzelewyGlobalne").HasForeignKey("PrzelewOtwartyId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kze(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "PrzesylkaPismo").WithMany("PrzesylkaStatusySledzenia").HasForeignKey("PrzesylkaPismoId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzf(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka").WithMany("Pisma").HasForeignKey("PrzesylkaId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzg(EntityTypeBuilder b)
            {
                // The navigation named Historia points to NumerTelefonu, and no inverse collection
                // is declared, so only this entity sees the link.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "Historia").WithMany().HasForeignKey("NumerTelefonuId").OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("Dluznicy").HasForeignKey("RataId");
            }
            
            internal void kzh(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Naleznosci").WithMany().HasForeignKey("UczestnikId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzi(EntityTypeBuilder b)
            {
                // Here the Rata key property is SSMS_RataID, while kzg and kzj use RataId, so each
                // name has to match its own entity's property.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("HistoriaPlatnosci").HasForeignKey("SSMS_RataID");
            }
            
            internal void kzj(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata").WithMany("SaldaWyciagu").HasForeignKey("RataId");
            }
            
            internal void kzk(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Adresy").WithMany().HasForeignKey("UczestnikId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzl(EntityTypeBuilder b)
            {
                // As in kzh and kzk, WithMany() is empty, so deleting a Sprawa cascades to these
                // rows even though Sprawa exposes no collection of them.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "AdministratorApp").WithMany().HasForeignKey("SprawaId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzm(EntityTypeBuilder b)
            {
                // The inverse collection Pisma2 is separate from Pisma in kzn, so ZusillaPliki
                // keeps two distinct navigations rather than one shared one.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "PlikWyslany2").WithMany("Pisma2").HasForeignKey("PlikWyslanyId2").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzn(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "PlikWyslany").WithMany("Pisma").HasForeignKey("PlikWyslanyId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzo(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz").WithMany("PlikiOdpowiedzi").HasForeignKey("ZusillaOdpowiedzId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzp(EntityTypeBuilder b)
            {
                // Deleting a ZusillaPliki row cascades here through PlikId, just as it does
                // through PlikWyslanyId in kzn and kzq.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "Plik").WithMany("PismaPliki").HasForeignKey("PlikId").OnDelete(DeleteBehavior.Cascade);
            }
            
            internal void kzq(EntityTypeBuilder b)
            {
                // Uses the same key name as kzn, PlikWyslanyId, but the inverse collection
                // Przetworzenia, so the two relationships are told apart by their navigations.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "PlikWyslany").WithMany("Przetworzenia").HasForeignKey("PlikWyslanyId").OnDelete(DeleteBehavior.Cascade);
            }
        }

    }
}
#pragma warning restore 1591
