/*
 * Builds one KosztEgzekucyjny from caller-supplied nominal amounts and a set of
 * KspRecord_SingleKosztEgzekucyjny ledger records. Create copies the descriptive fields, then
 * totals the records' Splata (net) and Splata + VatSplaty (gross) separately for each payer type
 * Dluznik, Wierzyciel and Sad. It does this twice: once leaving out records flagged
 * IsPozycjaStornowana, and once counting every record in the _IncludingKwotyStornowane fields.
 * From these totals it derives the sums, the KwotaPZ amounts left after payments and the VAT
 * differences, and GetProperKwota picks the gross or net figure for each headline amount.
 * CreateEmptyKoszt reuses Create with zero amounts and no records, and the static converter, set
 * once by the static constructor, formats every name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Contents;

using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common
{
    /// <summary>
    /// The <see cref="IEnforcementChargesFactory"/> realization
    /// </summary>
    internal class EnforcementChargesFactory : IEnforcementChargesFactory, ILoggable
    {
        /// <summary>
        /// Assigned only in the static constructor, which runs before any instance exists, so
        /// Create can call it without a null check.
        /// </summary>
        private static readonly Func<string, string> _nazwyArtykulowConverter;

        /// <summary>
        /// associatedKsiegaPienieznaValues goes straight into LINQ calls, so null throws
        /// ArgumentNullException, and it is enumerated many times, so a lazy sequence is re-run on
        /// each pass. Fields are filled in dependency order: descriptive fields, then per-payer
        /// totals, then sums, then KwotaPZ, then VAT.
        /// </summary>
        public KosztEgzekucyjny Create(EUstawa domyslnaUstawaKwoty, 
                                        IEnumerable<EUstawa> dodatkoweUstawyUzywajaceKwoty, 
                                        EUstawa currentUstawa, 
                                        EWgOe typKwoty, 
                                        IEnumerable<int> artykuly, 
                                        decimal kwotaN_NoVat, 
                                        decimal kwotaSPK_NoVat, 
                                        decimal kwotaN_WithVat, 
                                        int orderIndex, 
                                        IEnumerable<int> idPrzepis,
                                        IEnumerable<KspRecord_SingleKosztEgzekucyjny> associatedKsiegaPienieznaValues,
                                        string artykul,
                                        string nazwa,
                                        EDBValue dbValueType)
        {
            this.Log();
            var result = new KosztEgzekucyjny();
            // Starts empty so the loop at the end of the method can append to it; with no
            // qualifying records it stays empty rather than null.
            result.SingleSposobEgzekucjiDluznik = new List<SingleSposobEgzekucjiDluznik>();


            result.Art = artykul;
            // Nazwa_Plain on the next line is derived from this converted value, so this
            // assignment must come first.
            result.Nazwa_Rtf = _nazwyArtykulowConverter(nazwa); this.Log();
            result.Nazwa_Plain = result.Nazwa_Rtf.ClearRtfCode(); this.Log();
            result.DBValueType = dbValueType;
            // GetProperKwota reads DomyslnaUstawaKwoty, UstawaSprawy and TypKwoty from result, so
            // these three must be set before the first GetProperKwota call below.
            result.DomyslnaUstawaKwoty = domyslnaUstawaKwoty;
            result.UstawaSprawy = currentUstawa;
            result.TypKwoty = typKwoty;
            result.OrderIndex = orderIndex; this.Log();
            
            // With ignoreKwotyStornowane false, IsValid accepts every record, so sposoby covers
            // all records, while splatySposoby skips flagged ones. Note the crossover below:
            // splatySposoby becomes SposobyEgzekucji and sposoby becomes
            // SposobyEgzekucji_IncludingKwotyStornowane.
            var sposoby = associatedKsiegaPienieznaValues.Where(x => IsValid(x, ignoreKwotyStornowane: false)).Select(x => x.SposobEgzekucji).Distinct().ToArray(); this.Log();
            var splatySposoby = associatedKsiegaPienieznaValues.Where(x => IsValid(x, ignoreKwotyStornowane: true)).Select(x => x.SposobEgzekucji).Distinct().ToArray(); this.Log();
            // Counts lookup groups, which is the number of distinct NazwaWplacajacego values
            // across all records, flagged ones included. For names A, A and B the count is 2, and
            // an empty input gives 0.
            int iloscWplacajacych = associatedKsiegaPienieznaValues.ToLookup(x => x.NazwaWplacajacego).Count(); this.Log();
            result.IloscWplacajacych = iloscWplacajacych;
            // Keeps every record, including ones flagged IsPozycjaStornowana.
            result.Splaty = associatedKsiegaPienieznaValues.ToList(); this.Log();
            result.SposobyEgzekucji = splatySposoby.ToList(); this.Log();
            result.SposobyEgzekucji_IncludingKwotyStornowane = sposoby.ToList(); this.Log();
            // Union puts domyslnaUstawaKwoty first and drops repeats. For a default X and extras
            // [Y, X] the list is [X, Y]. A null extras sequence throws here.
            result.Ustawy = new[] { domyslnaUstawaKwoty }.Union(dodatkoweUstawyUzywajaceKwoty).ToList(); this.Log();
            // Distinct keeps the first occurrence of each value in input order.
            result.Artykuly = artykuly.NullGuard().Distinct().ToList(); this.Log();
            result.IdPrzepis = idPrzepis.NullGuard().Distinct().ToList(); this.Log();
            
            // Each payer bucket gets a net sum (Splata) and a gross sum (Splata + VatSplaty), here
            // without flagged records. A record whose TypWplacajacego is none of Dluznik,
            // Wierzyciel or Sad adds to no bucket. Example: Dluznik records (Splata 100, Vat 23)
            // and (Splata 50, Vat 0, flagged) give 100 net and 123 gross here.
            decimal ctznoVAT = associatedKsiegaPienieznaValues.Where(x => IsDluznik(x.TypWplacajacego) && IsValid(x, ignoreKwotyStornowane: true)).Sum(x => x.Splata); this.Log();
            decimal ctzwVAT = associatedKsiegaPienieznaValues.Where(x => IsDluznik(x.TypWplacajacego) && IsValid(x, ignoreKwotyStornowane: true)).Sum(x => x.Splata + x.VatSplaty); this.Log();

            decimal wzwOgolemNoVAT = associatedKsiegaPienieznaValues.Where(x => x.TypWplacajacego == EKtoWplacaType.Wierzyciel && IsValid(x, ignoreKwotyStornowane: true)).Sum(x => x.Splata); this.Log();
            decimal wzwOgolemWVAT = associatedKsiegaPienieznaValues.Where(x => x.TypWplacajacego == EKtoWplacaType.Wierzyciel && IsValid(x, ignoreKwotyStornowane: true)).Sum(x => x.Splata + x.VatSplaty); this.Log();

            decimal wplataOgolem_NoVAT = associatedKsiegaPienieznaValues.Where(x => x.TypWplacajacego == EKtoWplacaType.Sad && IsValid(x, ignoreKwotyStornowane: true)).Sum(x => x.Splata); this.Log();
            decimal wplataOgolem_WVAT = associatedKsiegaPienieznaValues.Where(x => x.TypWplacajacego == EKtoWplacaType.Sad && IsValid(x, ignoreKwotyStornowane: true)).Sum(x => x.Splata + x.VatSplaty); this.Log();

            // Same filters with ignoreKwotyStornowane false, so flagged records count too. With
            // the example above this gives 150 net and 173 gross.
            decimal ctznoVAT_IncludingKwotyStornowane = associatedKsiegaPienieznaValues.Where(x => IsDluznik(x.TypWplacajacego) && IsValid(x, ignoreKwotyStornowane: false)).Sum(x => x.Splata); this.Log();
            decimal ctzwVAT_IncludingKwotyStornowane = associatedKsiegaPienieznaValues.Where(x => IsDluznik(x.TypWplacajacego) && IsValid(x, ignoreKwotyStornowane: false)).Sum(x => x.Splata + x.VatSplaty); this.Log();

            decimal wzwOgolemNoVAT_IncludingKwotyStornowane = associatedKsiegaPienieznaValues.Where(x => x.TypWplacajacego == EKtoWplacaType.Wierzyciel && IsValid(x, ignoreKwotyStornowane: false)).Sum(x => x.Splata); this.Log();
            decimal wzwOgolemWVAT_IncludingKwotyStornowane = associatedKsiegaPienieznaValues.Where(x => x.TypWplacajacego == EKtoWplacaType.Wierzyciel && IsValid(x, ignoreKwotyStornowane: false)).Sum(x => x.Splata + x.VatSplaty); this.Log();

            decimal wplataOgolem_NoVAT_IncludingKwotyStornowane = associatedKsiegaPienieznaValues.Where(x => x.TypWplacajacego == EKtoWplacaType.Sad && IsValid(x, ignoreKwotyStornowane: false)).Sum(x => x.Splata); this.Log();
            decimal wplataOgolem_WVAT_IncludingKwotyStornowane = associatedKsiegaPienieznaValues.Where(x => x.TypWplacajacego == EKtoWplacaType.Sad && IsValid(x, ignoreKwotyStornowane: false)).Sum(x => x.Splata + x.VatSplaty); this.Log();



            result.KwotaN_NoVat = kwotaN_NoVat;
            result.KwotaN_WithVat = kwotaN_WithVat; this.Log();

            // KwotaN becomes KwotaN_WithVat or KwotaN_NoVat depending on the case rule in
            // GetProperKwota.
            result.KwotaN = GetProperKwota(result, result.KwotaN_WithVat, result.KwotaN_NoVat); this.Log();



            result.KwotaS_Dluznik_NoVat = ctznoVAT;
            result.KwotaS_Dluznik_WithVat = ctzwVAT; this.Log();

            result.KwotaS_Dluznik = GetProperKwota(result, result.KwotaS_Dluznik_WithVat, result.KwotaS_Dluznik_NoVat); this.Log();

            result.KwotaS_Dluznik_NoVat_IncludingKwotyStornowane = ctznoVAT_IncludingKwotyStornowane;
            result.KwotaS_Dluznik_WithVat_IncludingKwotyStornowane = ctzwVAT_IncludingKwotyStornowane;
            result.KwotaS_Dluznik_IncludingKwotyStornowane = GetProperKwota(result, result.KwotaS_Dluznik_WithVat_IncludingKwotyStornowane, result.KwotaS_Dluznik_NoVat_IncludingKwotyStornowane); this.Log();



            result.KwotaS_Wierzyciel_NoVat = wzwOgolemNoVAT;
            result.KwotaS_Wierzyciel_WithVat = wzwOgolemWVAT; this.Log();

            result.KwotaS_Wierzyciel = GetProperKwota(result, result.KwotaS_Wierzyciel_WithVat, result.KwotaS_Wierzyciel_NoVat); this.Log();

            result.KwotaS_Wierzyciel_NoVat_IncludingKwotyStornowane = wzwOgolemNoVAT_IncludingKwotyStornowane;
            result.KwotaS_Wierzyciel_WithVat_IncludingKwotyStornowane = wzwOgolemWVAT_IncludingKwotyStornowane;
            result.KwotaS_Wierzyciel_IncludingKwotyStornowane = GetProperKwota(result, result.KwotaS_Wierzyciel_WithVat_IncludingKwotyStornowane, result.KwotaS_Wierzyciel_NoVat_IncludingKwotyStornowane); this.Log();

            result.KwotaS_Sad_NoVat = wplataOgolem_NoVAT;
            result.KwotaS_Sad_WithVat = wplataOgolem_WVAT; this.Log();

            result.KwotaS_Sad = GetProperKwota(result, result.KwotaS_Sad_WithVat, result.KwotaS_Sad_NoVat); this.Log();

            result.KwotaS_Sad_NoVat_IncludingKwotyStornowane = wplataOgolem_NoVAT_IncludingKwotyStornowane;
            result.KwotaS_Sad_WithVat_IncludingKwotyStornowane = wplataOgolem_WVAT_IncludingKwotyStornowane; this.Log();

            result.KwotaS_Sad_IncludingKwotyStornowane = GetProperKwota(result, result.KwotaS_Sad_WithVat_IncludingKwotyStornowane, result.KwotaS_Sad_NoVat_IncludingKwotyStornowane); this.Log();

            // Built from the per-payer fields assigned above, so this block must stay after all of
            // them. Example: Dluznik 100, Wierzyciel 20 and Sad 0 give a net sum of 120.
            result.KwotaS_Suma_NoVat = result.KwotaS_Dluznik_NoVat + result.KwotaS_Wierzyciel_NoVat + result.KwotaS_Sad_NoVat;
            result.KwotaS_Suma_WithVat = result.KwotaS_Dluznik_WithVat + result.KwotaS_Wierzyciel_WithVat + result.KwotaS_Sad_WithVat; this.Log();

            result.KwotaS_Suma = GetProperKwota(result, result.KwotaS_Suma_WithVat, result.KwotaS_Suma_NoVat); this.Log();

            // The _IncludingKwotyStornowane sum adds only the matching per-payer variants, never
            // mixing them with the filtered totals.
            result.KwotaS_Suma_NoVat_IncludingKwotyStornowane = result.KwotaS_Dluznik_NoVat_IncludingKwotyStornowane + result.KwotaS_Wierzyciel_NoVat_IncludingKwotyStornowane + result.KwotaS_Sad_NoVat_IncludingKwotyStornowane;
            result.KwotaS_Suma_WithVat_IncludingKwotyStornowane = result.KwotaS_Dluznik_WithVat_IncludingKwotyStornowane + result.KwotaS_Wierzyciel_WithVat_IncludingKwotyStornowane + result.KwotaS_Sad_WithVat_IncludingKwotyStornowane;

            result.KwotaS_Suma_IncludingKwotyStornowane = GetProperKwota(result, result.KwotaS_Suma_WithVat_IncludingKwotyStornowane, result.KwotaS_Suma_NoVat_IncludingKwotyStornowane);



            // Stored as given; nothing else in this method reads it.
            result.KwotaSPK_NoVat = kwotaSPK_NoVat; this.Log();

            // Nominal amount minus the payment sum, passed through NoLessThanZero. Example:
            // KwotaN_NoVat 200 and KwotaS_Suma_NoVat 120 give 80.
            result.KwotaPZ_NoVat = (result.KwotaN_NoVat - result.KwotaS_Suma_NoVat).NoLessThanZero(); this.Log();
            result.KwotaPZ_WithVat = (result.KwotaN_WithVat - result.KwotaS_Suma_WithVat).NoLessThanZero(); this.Log();

            result.KwotaPZ = GetProperKwota(result, result.KwotaPZ_WithVat, result.KwotaPZ_NoVat); this.Log();

            // Uses the same nominal KwotaN values, but subtracts the sums that include flagged
            // records.
            result.KwotaPZ_NoVat_IncludingKwotyStornowane = (result.KwotaN_NoVat - result.KwotaS_Suma_NoVat_IncludingKwotyStornowane).NoLessThanZero(); this.Log();
            result.KwotaPZ_WithVat_IncludingKwotyStornowane = (result.KwotaN_WithVat - result.KwotaS_Suma_WithVat_IncludingKwotyStornowane).NoLessThanZero(); this.Log();

            result.KwotaPZ_IncludingKwotyStornowane = GetProperKwota(result, result.KwotaPZ_WithVat_IncludingKwotyStornowane, result.KwotaPZ_NoVat_IncludingKwotyStornowane); this.Log();



            // Each VAT field is the gross figure minus the matching net figure, passed through
            // NoLessThanZero. Example: gross 123 and net 100 give 23.
            result.VatN = (result.KwotaN_WithVat - result.KwotaN_NoVat).NoLessThanZero(); this.Log();
            result.VatPZ = (result.KwotaPZ_WithVat - result.KwotaPZ_NoVat).NoLessThanZero(); this.Log();
            result.VatS_Dluznik = (result.KwotaS_Dluznik_WithVat - result.KwotaS_Dluznik_NoVat).NoLessThanZero(); this.Log();
            result.VatS_Wierzyciel = (result.KwotaS_Wierzyciel_WithVat - result.KwotaS_Wierzyciel_NoVat).NoLessThanZero(); this.Log();
            result.VatS_Sad = (result.KwotaS_Sad_WithVat - result.KwotaS_Sad_NoVat).NoLessThanZero(); this.Log();
            result.VatS_Suma = (result.KwotaS_Suma_WithVat - result.KwotaS_Suma_NoVat).NoLessThanZero(); this.Log();

            result.VatPZ_IncludingKwotyStornowane = (result.KwotaPZ_WithVat_IncludingKwotyStornowane - result.KwotaPZ_NoVat_IncludingKwotyStornowane).NoLessThanZero(); this.Log();
            result.VatS_Dluznik_IncludingKwotyStornowane = (result.KwotaS_Dluznik_WithVat_IncludingKwotyStornowane - result.KwotaS_Dluznik_NoVat_IncludingKwotyStornowane).NoLessThanZero(); this.Log();
            result.VatS_Wierzyciel_IncludingKwotyStornowane = (result.KwotaS_Wierzyciel_WithVat_IncludingKwotyStornowane - result.KwotaS_Wierzyciel_NoVat_IncludingKwotyStornowane).NoLessThanZero(); this.Log();
            result.VatS_Sad_IncludingKwotyStornowane = (result.KwotaS_Sad_WithVat_IncludingKwotyStornowane - result.KwotaS_Sad_NoVat_IncludingKwotyStornowane).NoLessThanZero(); this.Log();
            result.VatS_Suma_IncludingKwotyStornowane = (result.KwotaS_Suma_WithVat_IncludingKwotyStornowane - result.KwotaS_Suma_NoVat_IncludingKwotyStornowane).NoLessThanZero(); this.Log();

            // Adds one entry per non-flagged Dluznik record with Splata above zero. Records with
            // zero or negative Splata are skipped. Entries are not merged, so two records with the
            // same SposobEgzekucji produce two entries. The value stored is the record's Splata
            // alone, without VatSplaty.
            var dluzniczeKsiegowania = associatedKsiegaPienieznaValues.Where(x => IsValid(x, ignoreKwotyStornowane: true)).ToList();
            foreach (var dluznikKsiegowanie in dluzniczeKsiegowania)
            {
                var JengoWplata = IsDluznik(dluznikKsiegowanie.TypWplacajacego) && dluznikKsiegowanie.Splata > 0; this.Log();
                if (JengoWplata)
                {
                    this.Log();
                    result.SingleSposobEgzekucjiDluznik.Add(new SingleSposobEgzekucjiDluznik() { SposobEgzekucji = dluznikKsiegowanie.SposobEgzekucji, KwotaS_Dluznik_WithVat = dluznikKsiegowanie.Splata });
                    this.Log();
                }
            }

            this.Log();

            return result;
        }
        
        /// <summary>
        /// Delegates to Create with all three nominal amounts zero and an empty record list. The
        /// result has every total, KwotaPZ and VAT at zero, an IloscWplacajacych of 0 and empty
        /// SposobyEgzekucji lists, while the names, articles, acts and order index are still filled
        /// in.
        /// </summary>
        public KosztEgzekucyjny CreateEmptyKoszt(EUstawa domyslnaUstawaKwoty, 
                                                IEnumerable<EUstawa> dodatkoweUstawyUzywajaceKwoty, 
                                                EUstawa currentUstawa, 
                                                EWgOe typKwoty, 
                                                IEnumerable<int> artykuly, 
                                                int orderIndex, 
                                                IEnumerable<int> idPrzepis,
                                                string artykul,
                                                string nazwa,
                                                EDBValue dbValueType)
        {
            this.Log();
            var result = Create(domyslnaUstawaKwoty, 
                                dodatkoweUstawyUzywajaceKwoty, 
                                currentUstawa, 
                                typKwoty, 
                                artykuly, 
                                decimal.Zero, 
                                decimal.Zero, 
                                decimal.Zero, 
                                orderIndex, 
                                idPrzepis, 
                                new List<KspRecord_SingleKosztEgzekucyjny>(), 
                                artykul, 
                                nazwa, 
                                dbValueType);
            this.Log();
            return result;
        }

        /// <summary>
        /// Sprawdza czy pozycja księgowania jest prawidłowa
        /// </summary>
        /// <param name="ksp">Rekord księgowania</param>
        /// <param name="ignoreKwotyStornowane">Czy ma być ignorowane księgowanie_stonowania</param>
        /// <returns>Czy rekord księgowania jest prawidłowy</returns>
        private static bool IsValid(KspRecord_SingleKosztEgzekucyjny ksp, bool ignoreKwotyStornowane)
        {
            ActiveLogger.Instance.Log();
            // When ignoreKwotyStornowane is false the result is always true. When it is true, the
            // result is true only for records whose IsPozycjaStornowana is false.
            bool result = (!ignoreKwotyStornowane || !ksp.IsPozycjaStornowana);
            ActiveLogger.Instance.Log();
            return result;
        }

        /// <summary>
        /// Zwraca wartość true jeżeli typ jest "Dłużnik"
        /// </summary>
        /// <param name="typ">Typ</param>
        /// <returns>Wartość true jeżeli typ jest "Dłużnik"</returns>
        private static bool IsDluznik(EKtoWplacaType typ)
        {
            ActiveLogger.Instance.Log();
            bool result = typ == EKtoWplacaType.Dluznik;
            ActiveLogger.Instance.Log();
            return result;
        }

        /// <summary>
        /// Zwraca wartość w zależności od podanych argumentów
        /// </summary>
        /// <param name="koszt">Koszty egzekucyjne</param>
        /// <param name="kwotaWithVat">Kwota z vatem</param>
        /// <param name="kwotaNoVat">Kwota bez vatu</param>
        /// <returns>W zależności od podanych argumentów zwraca wartość: kwotaWithVat lub kwotaNoVat</returns>
        private static decimal GetProperKwota(KosztEgzekucyjny koszt, decimal kwotaWithVat, decimal kwotaNoVat)
        {
            ActiveLogger.Instance.Log();
            // The gross amount is chosen only when DomyslnaUstawaKwoty and UstawaSprawy are both
            // UOKSIE and TypKwoty is OplataEgzekucyjna. Any other combination, such as UOKSIE with
            // a different TypKwoty, returns the net amount.
            bool jestUOKSiG = koszt.DomyslnaUstawaKwoty == EUstawa.UOKSIE && koszt.UstawaSprawy == EUstawa.UOKSIE && koszt.TypKwoty == EWgOe.OplataEgzekucyjna;
            ActiveLogger.Instance.Log();
            var result = jestUOKSiG ? kwotaWithVat : kwotaNoVat;
            ActiveLogger.Instance.Log();
            return result;
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so every Create call sees the
        /// converter already assigned.
        /// </summary>
        static EnforcementChargesFactory()
        {

            _nazwyArtykulowConverter = FinitoOeWgNazwyConverter.GetDefaultConverter();
        }
    }
}
