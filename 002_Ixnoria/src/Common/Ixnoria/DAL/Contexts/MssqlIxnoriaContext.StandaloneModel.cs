/*
 * Declares the entity sets this context can query and, in OnModelCreating, wires foreign keys
 * between them by area (KRZ, Ognivo, OnBase, Poczta Polska, SmartSMS, Zusilla). Relationships are
 * declared with HasOne<T>() and, except for ZusillaPliki's collection on ZusillaNadawanie, without
 * navigation properties, so EF links rows only through the named key properties. Every configured
 * key is required. All but two use DeleteBehavior.NoAction, which leaves enforcement to the
 * database: a referenced principal row can't be deleted while dependents still point at it. Rata
 * to Sprawa and ZusillaOdpowiedz to ZusillaPliki set no delete behavior, so EF's default for
 * required keys, Cascade, applies to them.
 */
using Ixnoria.Common.DAL.Models.CaseStatusHistory;
using Ixnoria.Common.DAL.Models.History;
using Ixnoria.Common.DAL.Models.KlientNetUpload;
using Ixnoria.Common.DAL.Models.KRZ;
using Ixnoria.Common.DAL.Models.Ognivo;
using Ixnoria.Common.DAL.Models.PocztaPolska;
using Ixnoria.Common.DAL.Models.ServiceKontrahent;
using Ixnoria.Common.DAL.Models.ServiceKontrahent.Report;
using Ixnoria.Common.DAL.Models.Shared;
using Ixnoria.Common.DAL.Models.SmartSMS;
using Ixnoria.Common.DAL.Models.SubiektGT;
using Ixnoria.Common.DAL.Models.Zusilla;
using Enums.NET;
using Microsoft.EntityFrameworkCore;
using QuaneMex.Common.DAL.Models.Raport.OnBase;
using QuaneMex.Common.DAL.Models.Raport.Service;
using QuaneMex.Common.DAL.Models.Raport.Service.Show;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

public class MssqlIxnoriaContext : DbContext
{
    public DbSet<CaseStatusHistory> CaseStatusHistory { get; set; }

    public DbSet<GetExtRecordsInTable> GetExtRecordsInTable { get; set; }
    public DbSet<ExtRelatedRecords> ExtRelatedRecords { get; set; }
    public DbSet<Models.History.ExtColumn> ExtColumn { get; set; }
    public DbSet<ExtColumnsCreateUpdate> ExtColumnsCreateUpdate { get; set; }

    public DbSet<ExtDbVersion> ExtDbVersion { get; set; }

    public DbSet<ExtRelatedRecord> ExtRelatedRecord { get; set; }

    public DbSet<ExtRelatedRecordCount> ExtRelatedRecordCount { get; set; }
    public DbSet<ExtTable> ExtTable { get; set; }
    public DbSet<ExtTablesVersionRecordsCount> ExtTablesVersionRecordsCount { get; set; }

    public DbSet<OnBaseWyslaneReportModel> OnBaseWyslaneReport { get; set; }
    public DbSet<OnBaseKsiegaKorespondencji> OnBaseKsiegaKorespondencji { get; set; }

    public DbSet<PrzesylkaPismo> PrzesylkaPismo { get; set; }
    public DbSet<Przesylka> Przesylka { get; set; }

    public DbSet<RecordUpdate> RecordUpdate { get; set; }

    /// <summary>
    /// Property names differ from the entity types here: KrzEpElement is reached as
    /// KrzDluznikElement and KrzEpKlint as KrzDluznikKlient.
    /// </summary>
    public DbSet<KrzEpElement> KrzDluznikElement { get; set; }
    public DbSet<KrzEpKlint> KrzDluznikKlient { get; set; }

    public DbSet<KrzSprawa> KrzSprawa { get; set; }
    public DbSet<OgnivoWyslaneKorespondencjeLog> OgnivoWyslaneKorespondencjeLog { get; set; }

    public DbSet<OgnivoWyslanePismoLog> OgnivoWyslanePismoLog { get; set; }

    public DbSet<BiletSiedziba> BiletSiedziba { get; set; }
    /// <summary>
    /// Typed with BiletSiedziba, so it queries the same entity type as the BiletSiedziba set above.
    /// </summary>
    public DbSet<BiletSiedziba> NumerCalaToZusilla { get; set; }

    public DbSet<OgnivoRachunekBankowy> OgnivoRachunekBankowy { get; set; }
    public DbSet<OgnivoWyslanePismo> OgnivoWyslanePismo { get; set; }
    public DbSet<OgnivoWyslanePismoDluznik> OgnivoWyslanePismoDluznik { get; set; }
    public DbSet<OgnivoWyslanePismoTresc> OgnivoWyslanePismoTresc { get; set; }
    public DbSet<NumeryUmow> NumeryUmow { get; set; }
    public DbSet<Show> Show { get; set; }

    /// <summary>
    /// Some set names here add a plural s, but each Show* class names its own table through
    /// [Table], so this set maps to the ShowExtAllRecordsCreateUpdate table.
    /// </summary>
    public DbSet<ShowExtAllRecordsCreateUpdate> ShowExtAllRecordsCreateUpdates { get; set; }

    public DbSet<ShowExtRelatedRecordCounts>? ShowExtRelatedRecordCounts { get; set; }

    public DbSet<ShowNeverChangedRecords> ShowNeverChangedRecords { get; set; }

    public DbSet<ShowExtTableVersionRecordsCount> ShowExtTableVersionRecordsCounts { get; set; }

    public DbSet<PocztaPolskaWybranaInformacja> PocztaPolskaWybranaInformacja { get; set; }
    public DbSet<PocztaPolskaYear> PocztaPolskaYear { get; set; }
    public DbSet<Rozsylanie> Rozsylanie { get; set; }

    public DbSet<Category> Category { get; set; }
    public DbSet<Case> Case { get; set; }

    public DbSet<CaseReport> CaseReport { get; set; }

    public DbSet<CompanyReport> CompanyReport { get; set; }

    public DbSet<ZusillaNadawanie> ZusillaNadawanie { get; set; }
    public DbSet<ZusillaPliki> ZusillaPliki { get; set; }
    public DbSet<ZusillaOdpowiedz> ZusillaOdpowiedz { get; set; }
    public DbSet<ZusillaRachunek> ZusillaRachunek { get; set; }

    public DbSet<NumerTelefonu> NumerTelefonu { get; set; }

    public DbSet<OpisKomorki> OpisKomorki { get; set; }

    public DbSet<Rata> Rata { get; set; }

    public DbSet<Sprawa> Sprawa { get; set; }

    public DbSet<Uczestnik> Uczestnik { get; set; }

    public DbSet<DokumentLatex> DokumentLatex { get; set; }

    // UWAGA! Kolejność w której dodajesz modele niesie za sobą pewne reguły!

    // "Ordering in modelBuilder is significant. If you want to have a configuration for an entity in one place within
    // OnModelCreating and then have the rest of the configurations later, you need to add the parent configuration 
    // before specifying the cascade setting rules.
    // 
    // If you add a configuration for a parent separately later,
    // then you will get errors that the cascading delete can't be performed for the parent child tables
    // (as there will be a conflict with the already specified child to parent delete behaviour)"

    // OnModelCreating
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Zanim spróbujesz rozdzielić konfigurację modeli na generyczne klasy zastanów się,
        // czy aby na pewno zadziała. Kolejność w jakiej konfigurujesz niesie za sobą pewne reguły.

        #region KrzModele
        modelBuilder.Entity<KrzSprawa>(b =>
        {
            // Each KrzSprawa must point at an existing AnnouncementSubcategory; with NoAction the
            // database refuses to delete a subcategory still referenced here, so dependents have
            // to be removed first.
            b.HasOne<AnnouncementSubcategory>().WithMany()
                .HasForeignKey(nameof(KrzSprawa.AnnouncementSubcategoryId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            // Same rule for the debtor: DebtorId is required and a referenced Debtor can't be
            // deleted ahead of its KrzSprawa rows.
            b.HasOne<Debtor>().WithMany()
                .HasForeignKey(nameof(KrzSprawa.DebtorId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });

        modelBuilder.Entity<KrzEpKlint>(b =>
        {
            // KrzEpKlint and KrzEpElement both hang off AnnouncementCategory with the same
            // required, non-cascading key.
            b.HasOne<AnnouncementCategory>().WithMany()
                .HasForeignKey(nameof(KrzEpKlint.AnnouncementCategoryId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });

        modelBuilder.Entity<KrzEpElement>(b =>
        {
            b.HasOne<AnnouncementCategory>().WithMany()
                .HasForeignKey(nameof(KrzEpElement.AnnouncementCategoryId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });
        #endregion

        #region OgnivoModele
        // Many log rows per sent letter; each log must reference an existing OgnivoWyslanePismo
        // row.
        modelBuilder.Entity<OgnivoWyslanePismoLog>(b =>
        {
            b.HasOne<OgnivoWyslanePismo>().WithMany()
                .HasForeignKey(nameof(OgnivoWyslanePismoLog.OgnivoWyslanePismoId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });

        modelBuilder.Entity<NumeryUmow>(b =>
        {
            // Contract numbers belong to one debtor entry of a sent letter.
            b.HasOne<OgnivoWyslanePismoDluznik>().WithMany()
                .HasForeignKey(nameof(NumeryUmow.OgnivoWyslanePismoDluznikId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });

        modelBuilder.Entity<OgnivoWyslanePismoTresc>(b =>
        {
            b.HasOne<OgnivoWyslanePismo>().WithMany()
                .HasForeignKey(nameof(OgnivoWyslanePismoTresc.OgnivoWyslanePismoId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });

        // A debtor entry links a bank account and a letter; both keys are required, so both rows
        // must exist before it is inserted.
        modelBuilder.Entity<OgnivoWyslanePismoDluznik>(b =>
        {
            b.HasOne<OgnivoRachunekBankowy>().WithMany()
                .HasForeignKey(nameof(OgnivoWyslanePismoDluznik.OgnivoRachunekBankowyId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            b.HasOne<OgnivoWyslanePismo>().WithMany()
                .HasForeignKey(nameof(OgnivoWyslanePismoDluznik.OgnivoWyslanePismoId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });
        #endregion

        #region OnBase
        // Same two required keys as OgnivoWyslanePismoDluznik: the letter and the bank account.
        modelBuilder.Entity<OnBaseWyslaneReportModel>(b =>
        {
            b.HasOne<OgnivoWyslanePismo>().WithMany()
                .HasForeignKey(nameof(OnBaseWyslaneReportModel.OgnivoWyslanePismoId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            b.HasOne<OgnivoRachunekBankowy>().WithMany()
                .HasForeignKey(nameof(OnBaseWyslaneReportModel.OgnivoRachunekBankowyId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });
        #endregion

        #region PocztaPolska
        // Links a shipment to a letter; both must exist, and neither can be deleted while this row
        // references it.
        modelBuilder.Entity<PrzesylkaPismo>(b =>
        {
            b.HasOne<Przesylka>().WithMany()
                .HasForeignKey(nameof(PrzesylkaPismo.PrzesylkaId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            b.HasOne<OgnivoWyslanePismo>().WithMany()
                .HasForeignKey(nameof(PrzesylkaPismo.OgnivoWyslanePismoId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });

        modelBuilder.Entity<Przesylka>(b =>
        {
            // Self-reference: PrzesylkaId must hold the key of an existing Przesylka row and can't
            // be null. SQL Server rejects cascading deletes on a self-referencing foreign key, so
            // NoAction is needed here.
            b.HasOne<Przesylka>().WithMany()
                .HasForeignKey(nameof(Przesylka.PrzesylkaId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });
        #endregion

        #region SmartSMS
        modelBuilder.Entity<Rata>(b =>
        {
            b.HasOne<NumerTelefonu>().WithMany()
                .HasForeignKey(nameof(Rata.NumerTelefonuId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            // No OnDelete here, so EF's default for a required key applies: deleting a Sprawa
            // cascades to its Rata rows.
            b.HasOne<Sprawa>().WithMany()
                .HasForeignKey(nameof(Rata.SprawaId))
                .IsRequired();
        });

        modelBuilder.Entity<OpisKomorki>(b =>
        {
            b.HasOne<Uczestnik>().WithMany()
                .HasForeignKey(nameof(OpisKomorki.UczestnikId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });

        modelBuilder.Entity<Sprawa>(b =>
        {
            // Sprawa and Rata reference each other (OstatniaRataId here, SprawaId on Rata); this
            // side stays NoAction so the pair doesn't form a cascade cycle, which SQL Server would
            // refuse.
            b.HasOne<Rata>().WithMany()
                .HasForeignKey(nameof(Sprawa.OstatniaRataId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            // DluznikId must name an existing Uczestnik.
            b.HasOne<Uczestnik>().WithMany()
                .HasForeignKey(nameof(Sprawa.DluznikId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            // Self-reference through SprawaObslugujacaId; NoAction for the same reason as on
            // Przesylka.
            b.HasOne<Sprawa>().WithMany()
                .HasForeignKey(nameof(Sprawa.SprawaObslugujacaId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });

        modelBuilder.Entity<Uczestnik>(b =>
        {
            // Self-reference through UczestnikId, required and non-cascading like the other
            // self-references.
            b.HasOne<Uczestnik>().WithMany()
                .HasForeignKey(nameof(Uczestnik.UczestnikId))
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });
        #endregion
        #region Zusilla

        modelBuilder.Entity<ZusillaPliki>(b =>
        {
            // The only relationship here with a navigation: ZusillaNadawanie.ZusillaPliki holds
            // its files, matched on NadawanieId; the ! only silences the nullable warning.
            b.HasOne<ZusillaNadawanie>().WithMany(nadawanieForeignKey =>
                    nadawanieForeignKey.ZusillaPliki!)
                .HasForeignKey(pliki => pliki.NadawanieId)
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });
        modelBuilder.Entity<ZusillaOdpowiedz>(b =>
        {
            // One-to-one: EF puts a unique index on NadawanieId, so each ZusillaNadawanie has at
            // most one ZusillaOdpowiedz.
            b.HasOne<ZusillaNadawanie>().WithOne()
                .HasForeignKey<ZusillaOdpowiedz>(nadawanieForeignKey =>
                    nadawanieForeignKey.NadawanieId)
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();

            // No OnDelete, so the required key cascades: deleting a ZusillaPliki row deletes the
            // responses pointing at it.
            b.HasOne<ZusillaPliki>().WithMany()
                .HasForeignKey(plikiForeignKey =>
                    plikiForeignKey.PlikiId)
                .IsRequired();
        });
        modelBuilder.Entity<ZusillaRachunek>(b =>
        {
            // One-to-one again, but the foreign key is the property named ZusillaNadawanie on
            // ZusillaRachunek, so there is at most one account row per ZusillaNadawanie.
            b.HasOne<ZusillaNadawanie>().WithOne()
                .HasForeignKey<ZusillaRachunek>(nadawanieForeignKey =>
                    nadawanieForeignKey.ZusillaNadawanie)
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired();
        });

        #endregion
    }
}
