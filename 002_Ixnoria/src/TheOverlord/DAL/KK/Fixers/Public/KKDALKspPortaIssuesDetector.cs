/*
 * Converts one case's data-access entities (debtors, creditors, cash-ledger entries, Porta records
 * and personal-data change history) into flat POCO lists and passes them to the inherited Detect
 * overloads, returning that result unchanged. Each public Detect builds its arguments through the
 * private mappers, which enumerate the given sequences eagerly into lists. The ledger sequence is
 * read twice, once for the entries and once for the payers grouped from them. Records whose person
 * navigation is null are skipped rather than causing an exception.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public
{
    public class KKDALKspPortaIssuesDetector : KKKspPortaIssuesDetector
    {
        /// <summary>
        /// Variant without Porta data. A null argument here reaches a LINQ call and throws
        /// ArgumentNullException.
        /// </summary>
        public KKKspPortaIssuesDetectorResult Detect(IEnumerable<Dluznicy> dluznicy, IEnumerable<Wierzyciele> wierzyciele, IEnumerable<KsiegaPieniezna> allKspInSprawa, IEnumerable<HistoriaZmianDanychOsobowych> historiaZmianDanychInSprawa)
        {
            var results = base.Detect(
                osobyInSprawa: GetOsobyInSprawa(dluznicy, wierzyciele),
                allKspInSprawa: GetKsp(allKspInSprawa),
                osobyInKsp: GetOsobyInKsp(allKspInSprawa),
                historiaZmianDanychInSprawa: GetHistoriaZmian(historiaZmianDanychInSprawa)
            );
            return results;
        }
        /// <summary>
        /// A null Porta sequence becomes an empty array, so both Porta lists come out empty. The
        /// other arguments get no such fallback. The named arguments bind to the inherited overload
        /// that takes Porta lists.
        /// </summary>
        public KKKspPortaIssuesDetectorResult Detect(IEnumerable<Dluznicy> dluznicy, IEnumerable<Wierzyciele> wierzyciele, IEnumerable<KsiegaPieniezna> allKspInSprawa, IEnumerable<Porta> allPortaInSprawa, IEnumerable<HistoriaZmianDanychOsobowych> historiaZmianDanychInSprawa)
        {
            var results = Detect(
                osobyInSprawa:          GetOsobyInSprawa(dluznicy, wierzyciele), 
                allKspInSprawa:                    GetKsp(allKspInSprawa),
                allPortaInSprawa:                  GetPorta(allPortaInSprawa ?? new Porta[0]),
                osobyInKsp:             GetOsobyInKsp(allKspInSprawa),
                osobyInPorta:           GetOsobyInPorta(allPortaInSprawa ?? new Porta[0]),
                historiaZmianDanychInSprawa:         GetHistoriaZmian(historiaZmianDanychInSprawa)
            );
            return results;
        }

        /// <summary>
        /// Debtors come first, then creditors. No deduplication is done, so a person who is both
        /// debtor and creditor appears twice with different TypOsoby.
        /// </summary>
        private List<FixerPOCO_DluzWierz> GetOsobyInSprawa(IEnumerable<Dluznicy> dluznicy, IEnumerable<Wierzyciele> wierzyciele)
        {
            return dluznicy
                .Where(x => x.OsobyNavigation != null)
                .Select(x => new FixerPOCO_DluzWierz()
                {
                    ID_osoby = x.OsobyNavigation.ID,
                    TypOsoby = EKtoWplacaType.Dluznik,
                    ImieNazwisko = x.OsobyNavigation.NazwaRazem
                })
                .Concat(
                    wierzyciele.Where(x => x.OsobyNavigation != null)
                        .Select(x => new FixerPOCO_DluzWierz()
                        {
                            ID_osoby = x.OsobyNavigation.ID,
                            TypOsoby = EKtoWplacaType.Wierzyciel,
                            ImieNazwisko = x.OsobyNavigation.NazwaRazem
                        })
                )
                .ToList();
        }
        /// <summary>
        /// A null processed payer type falls back to DluznikInne, and a null book number or year
        /// becomes 0. Every entry built here has IsRozksiegowanie set to false.
        /// </summary>
        private List<FixerPOCO_KsiegaPieniezna> GetKsp(IEnumerable<KsiegaPieniezna> ksp)
        {
            return ksp
                .Select(x => new FixerPOCO_KsiegaPieniezna()
                {
                    ID_ksiega_pieniezna = x.ID,
                    Id_osoba_wplacajaca = x.IdOsobaWplacajaca,
                    Tresc_operacji = x.TrescOperacji,
                    Kto_wplaca = x.KtoWplacaProcessed ?? EKtoWplacaKK.DluznikInne,
                    NumerKsiegi = x.NumerKsiegi ?? default,
                    RokKsiegi = x.RokKsiegi ?? default,
                    IsRozksiegowanie = false
                })
                .ToList();
        }
        /// <summary>
        /// Groups entries by payer ID and takes the name from the first entry in each group. For
        /// example, entries 10, 11 and 12, where 10 and 11 are paid by person 7, yield one item
        /// with ID_osoby 7 and ID_Ksp [10, 11].
        /// </summary>
        private List<FixerPOCO_OsobaInKsp> GetOsobyInKsp(IEnumerable<KsiegaPieniezna> ksp)
        {
            return ksp
                .Where(x => x.IdOsobaWplacajacaNavigation != null)
                .ToLookup(x => x.IdOsobaWplacajacaNavigation.ID)
                .Select(x => new FixerPOCO_OsobaInKsp()
                {
                    ID_osoby = x.Key,
                    ImieNazwisko = x.First().IdOsobaWplacajacaNavigation.NazwaRazem,
                    ID_Ksp = x.Select(y => y.ID).Distinct().ToArray()
                })
                .ToList();
        }
        /// <summary>
        /// One POCO per record, with no filtering, so its count matches the input.
        /// </summary>
        private List<FixerPOCO_Porta> GetPorta(IEnumerable<Porta> porta)
        {
            return porta.Select(x => new FixerPOCO_Porta()
            {
                Id_ksiega = x.IdKsiega,
                Id_osoba = x.IdOsoba,
                Id_Porta = x.ID,
                Odbiorca_nazwa1 = x.OdbiorcaNazwa1,
                Odbiorca_nazwa2 = x.OdbiorcaNazwa2
            })
            .ToList();
        }
        /// <summary>
        /// Uses the same grouping pattern as the ledger payers, keyed by the Osoba ID. Distinct
        /// removes repeated Porta IDs within a person.
        /// </summary>
        private List<FixerPOCO_OsobaInPorta> GetOsobyInPorta(IEnumerable<Porta> porta)
        {
            return porta
                .Where(x => x.Osoba != null)
                .ToLookup(x => x.Osoba.ID)
                .Select(x => new FixerPOCO_OsobaInPorta()
                {
                    ID_osoby = x.Key,
                    ImieNazwisko = x.First().Osoba.NazwaRazem,
                    ID_Porta = x.Select(y => y.ID).Distinct().ToArray()
                })
                .ToList();
        }
        /// <summary>
        /// Only Opis is carried over, and every history record yields one item.
        /// </summary>
        private List<FixerPOCO_HistoriaZmian> GetHistoriaZmian(IEnumerable<HistoriaZmianDanychOsobowych> historiaZmianDanych)
        {
            return historiaZmianDanych.Select(x => new FixerPOCO_HistoriaZmian()
            {
                Opis = x.Opis,
            })
            .ToList();
        }
    }
}
