/*
 * Describes, for migrations run against NpgsqlIxnoriaContext, the relationships in the model this
 * migration brings the schema to: which entity points to which, through which foreign key, and
 * what happens to dependent rows when a principal is deleted. Entities are named by full type-name
 * strings rather than CLR types, so the description does not depend on the classes as they exist
 * in the code today. The relationships fall into separate groups (history metadata, Ognivo
 * letters, postal shipments tied to SmartSMS records, and Zusilla files), and some of them chain
 * cascades across two or three levels.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230424063248_UpdateDiagnosticStructure_1")]
    public partial class UpdateDiagnosticStructure_1 : Migration
    {
        /// <summary>
        /// Every block below configures one relationship from the dependent side. HasOne names the
        /// principal and this entity's reference navigation, where null means there is none.
        /// WithMany names the principal's collection, where no argument means there is none.
        /// HasForeignKey names the column on this entity's table.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // None of the history relationships set OnDelete, so EF Core's convention applies:
            // required keys cascade, and optional keys are set to null on tracked dependents.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "Type")
                        .WithMany("ExtColumns")
                        .HasForeignKey("DataTypeId");

                    // ExtColumn has no navigation back to its table; it is reachable only through
                    // ExtTable.Columns.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                        .WithMany("Columns")
                        .HasForeignKey("ExtTableId");
                });

            // ExtDynamicValue and ExtStaticValue below are configured in the same way. Each refers
            // to one ExtDbVersion and one ExtTable, and each has its own collection on both
            // principals.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDynamicValue", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("DynamicValues")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("DynamicValues")
                        .HasForeignKey("ExtTableId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtStaticValue", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DbVersion")
                        .WithMany("StaticValues")
                        .HasForeignKey("ExtDbVersionId");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                        .WithMany("StaticValues")
                        .HasForeignKey("ExtTableId");
                });

            // ExtTable belongs to an ExtDbVersion (through Tables) and optionally refers to a
            // RecordUpdate.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                        .WithMany("Tables")
                        .HasForeignKey("ExtDbVersionId");

                    // WithMany() with no argument means RecordUpdate has no collection of tables;
                    // only ExtTable.Update navigates this link.
                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "Update")
                        .WithMany()
                        .HasForeignKey("RecordUpdateId");
                });

            // OgnivoWyslanePismo is the root of the Ognivo group. Deleting one letter removes its
            // payment orders, PISWORD rows, bank accounts and payment demands through the cascades
            // configured here and below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoEPolecenieWyplaty", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("PolecenieWyplaty")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A PISWORD row can depend on both a bank account and a letter, and either deletion
            // removes it. Example: if a letter has 2 accounts with 3 PISWORD rows each, deleting
            // the letter also deletes those 6 rows through the accounts.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoPisword", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null)
                        .WithMany("PISWORD")
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("PISWORD")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This cascade makes the account a second-level link: letter, then account, then its
            // PISWORD and OgnivoWyslaneInformacjeOKancelarii rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("RachunekBankowy")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This is the only Ognivo relationship without OnDelete, so deleting a letter follows
            // the convention here instead of a forced cascade.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSadWyslaneWezwanieTrescPismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("PismoWezwanieSad")
                        .HasForeignKey("OgnivoWyslanePismoId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslaneInformacjeOKancelarii", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", null)
                        .WithMany("InformacjePismo")
                        .HasForeignKey("OgnivoWyslanePismoDluznikId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a bank account also deletes every
                    // OgnivoWyslaneInformacjeOKancelarii row that refers to it, although the
                    // account has no collection exposing them.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany()
                        .HasForeignKey("OgnivoRachunekBankowyId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslaneWezwanieDoZaplaty", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany("PismoZaplatyPismo")
                        .HasForeignKey("OgnivoWyslanePismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The PocztaPolska group cascades across three levels: PrzesylkaPismo, then Przesylka,
            // then PrzesylkaHistoria.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", null)
                        .WithMany("Przesylki")
                        .HasForeignKey("PrzesylkaPismoId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaHistoria", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                        .WithMany("Historia")
                        .HasForeignKey("PrzesylkaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Because of this cascade, deleting a NumerTelefonu deletes each PrzesylkaPismo that
            // refers to it, and through that its shipments and their history.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                        .WithMany()
                        .HasForeignKey("NumerTelefonuId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This link to Rata has no OnDelete, so deleting an installment does not force
                    // its shipment letters to be deleted.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
                        .WithMany("Przesylki")
                        .HasForeignKey("RataId");
                });

            // Adres and Historia below both cascade from Uczestnik without a collection on it.
            // Deleting a participant removes both kinds of rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Adres", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Braki and Dokument hang off Rata without OnDelete. Rata itself cascades from Sprawa,
            // so a Sprawa deletion reaches them only by convention.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Braki", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
                        .WithMany("Braki")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Dokument", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
                        .WithMany("Dokumenty")
                        .HasForeignKey("RataId");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Historia", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null)
                        .WithMany()
                        .HasForeignKey("UczestnikId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Sprawa deletes its installments, and Sprawa exposes no collection of
            // them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                        .WithMany()
                        .HasForeignKey("SprawaId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // ZusillaPliki is the root of the Zusilla group. Responses, Pinfo, Pkref and Pparams
            // all cascade from it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany("ZusillaOdpowiedzi")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPinfo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                        .WithMany("Pinfo")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The second-level cascade means that deleting a ZusillaPliki removes its responses
            // and then each response's ZusillaPinfoOdpowiedz rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPinfoOdpowiedz", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                        .WithMany("Pinfo")
                        .HasForeignKey("ZusillaOdpowiedzId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPkref", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                        .WithMany("Pkref")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // As with Pinfo and Pkref, only the principal exposes a collection here;
            // ZusillaPparams has no navigation back to ZusillaPliki.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPparams", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                        .WithMany("Pparams")
                        .HasForeignKey("ZusillaPlikiId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
