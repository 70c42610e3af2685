/*
 * Works out the costs of an enforcement case that the creditor has carried, using the case's cost
 * data and its list of payments. Process builds a result object holding empty buckets labelled A
 * to F. A fixed series of private steps then fills each bucket, either from the cost lists in
 * WgData and OeData or from payment entries filtered by ERodzajWplaty. Most steps also record a
 * breakdown entry for each cost next to the bucket's total. The law flag decides which
 * asset-search charges are read, and a last step combines the buckets into two totals. The steps
 * share only the result object, so the combining step has to run last.
 */
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.Basics.EntryPoint
{
    /// <summary>
    /// Has no fields, so one instance can run Process repeatedly; every call builds and returns its
    /// own result.
    /// </summary>
    public class KosztyPostepowaniaPoniesionePrzezWierzycielaProcessor : ILoggable
    {
        /// <summary>
        /// Returns null, without throwing, when moneyFlow or kosztyData is null; otherwise it
        /// returns the filled result. doliczOdnalezienie decides whether D2 counts toward the
        /// totals.
        /// </summary>
        public KosztyPoniesionePrzezWierzyciela Process(ISwiadczenieDoWyegzekwowania moneyFlow, IKosztyEgzekucyjneAllData kosztyData, EUstawa ustawaSprawy, bool doliczOdnalezienie)
        {
            this.Log();

            if (moneyFlow == null || kosztyData == null)
            {
                this.Log("Input data to calculate receivers costs was null.");
                return null;
            }

            // Every bucket is created up front so that later steps can set Kwota and add breakdown
            // entries without null checks, even when they find no matching cost.
            var results = new KosztyPoniesionePrzezWierzyciela();

            results.A_NaliczoneWydatkiObciazajaceDluznika = new KosztWierzyciela();
            results.B_WydatkiSplaconePrzezDluznika = new KosztWierzyciela();
            results.C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika = new KosztWierzyciela();
            results.C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika = new KosztWierzyciela();
            results.C3_ZaliczkaWierzycielaZKtorejSplaconeZostalyWydatki = new KosztWierzyciela();
            results.C4_ZaliczkaZwroconaWierzycielowiPrzezDluznikaZKtorejZaplaconoWydatki = new KosztWierzyciela();
            results.D1_NiesplaconaOplataZaPoszukiwanieMajatku = new KosztWierzyciela();
            results.D2_NiesplaconaOplataZaOdnalezienieMajatku = new KosztWierzyciela();
            results.E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego = new KosztWierzyciela();
            results.F1_ZaliczkaWplaconaPrzezWierzyciela = new KosztWierzyciela();
            results.F2_ZaliczkaZwroconaWierzycielowiPrzezKomornika = new KosztWierzyciela();
            results.F_ZaliczkaWierzycielaMinusZwrotOdKomornika = new KosztWierzyciela();

            results.SumaKosztow = 0.00M;
            results.SumaKosztowDoWysokosciWplaconejZaliczki = 0.00M;

            // C2's log line reads C1, and the final step reads every bucket, so this call order
            // must be kept.
            GetNaliczoneWydatkiObciazajaceDluznika(kosztyData, results);
            GetWydatkiSplaconePrzezDluznika(kosztyData, results);
            GetZwrotZaliczkiNaWydatkiOplaconyPrzezDluznika(kosztyData, moneyFlow, results);
            GetZwrotZaliczkiNaOplatyEgzekucyjneOplaconyPrzezDluznika(kosztyData, moneyFlow, results);
            // D2 is filled only when the case is not under UKK; under UKK it keeps the value it
            // was created with.
            GetNiesplaconeOplatyZaMajatek(ustawaSprawy, kosztyData, results);
            GetOplataZaUmorzeniePostepowania(kosztyData, results);
            GetZaliczkaWierzycielaMinusZwrotKomornika(moneyFlow, results);
            // Must come last, because it reads A, B, C1, C2, D1, D2, E and F.
            GetKosztyPostepowaniaPoniesionePrzezWierzyciela(results, doliczOdnalezienie);

            return results;
        }

        /// <summary>
        /// Builds both totals from the filled buckets. Charges not yet repaid (A − B − C1 − C2 +
        /// D1, plus D2 on request) are compared against the creditor's net advance F. The fee E is
        /// always added on top.
        /// </summary>
        private void GetKosztyPostepowaniaPoniesionePrzezWierzyciela(KosztyPoniesionePrzezWierzyciela koszty, bool doliczOdnalezienie)
        {
            // For example, A=500, B=200, C1=50, C2=30 and D1=40 give 260.
            var sumaSplaconeMinusUmorzone = 
                koszty.A_NaliczoneWydatkiObciazajaceDluznika.Kwota ///A
                - koszty.B_WydatkiSplaconePrzezDluznika.Kwota ///B
                - koszty.C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika.Kwota ///C1
                - koszty.C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika.Kwota ///C2
                + koszty.D1_NiesplaconaOplataZaPoszukiwanieMajatku.Kwota ///D1
                ;

            if (doliczOdnalezienie)
                sumaSplaconeMinusUmorzone += koszty.D2_NiesplaconaOplataZaOdnalezienieMajatku.Kwota; ///D2

            // Continuing the example, with E=100 the total is 360.
            koszty.SumaKosztow = sumaSplaconeMinusUmorzone + koszty.E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.Kwota; ///E

            // If the 260 is below F=300, the capped sum is the full 360. If F=200, it is E plus F,
            // which is 300, so the part beyond the advance is dropped.
            if (sumaSplaconeMinusUmorzone < koszty.F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota) ///F
                koszty.SumaKosztowDoWysokosciWplaconejZaliczki = koszty.SumaKosztow;
            else
                koszty.SumaKosztowDoWysokosciWplaconejZaliczki = koszty.E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.Kwota + koszty.F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota; ///F

            this.Log($"Sum of costs: {koszty.SumaKosztow}");
            this.Log($"Sum of charges up to the amount of received advance payments: {koszty.SumaKosztowDoWysokosciWplaconejZaliczki}");
        }

        /// <summary>
        /// Bucket A holds the amount charged (KwotaN) for each WgData cost that falls on the
        /// debtor. If there are none, Kwota is left unset and no entries are added.
        /// </summary>
        private void GetNaliczoneWydatkiObciazajaceDluznika(IKosztyEgzekucyjneAllData kosztyData, KosztyPoniesionePrzezWierzyciela results)
        {
            // Where is lazy, so the query runs again on each of Any, the loop and Sum.
            var kosztyDluznikaWG = kosztyData.WgData.Koszty.Where(x => x.KogoObciazyc == EKogoObciazyc.Dluznika);
            if (kosztyDluznikaWG.Any())
            {
                this.Log($"Found charges to be paid by the debtor.");
                foreach (var koszt in kosztyDluznikaWG)
                {
                    var kosztResult = new RodzajKosztu();
                    kosztResult.RodzajeKosztu = koszt.DBValueType;
                    kosztResult.KwotaKosztu = koszt.KwotaN;
                    kosztResult.KwotaTyp = "KwotaN";
                    results.A_NaliczoneWydatkiObciazajaceDluznika.RodzajKosztu.Add(kosztResult);
                    this.Log($"{koszt.Nazwa_Plain} = {koszt.KwotaN}");
                }
                results.A_NaliczoneWydatkiObciazajaceDluznika.Kwota = kosztyDluznikaWG.Sum(x => x.KwotaN);
                this.Log($"Result: {results.A_NaliczoneWydatkiObciazajaceDluznika.Kwota}");
            }
            else
            {
                this.Log("Did not find any costs to be paid by the debtor.");
            }
        }

        /// <summary>
        /// Bucket B is built in the same way as A, but from the amount the debtor has paid
        /// (KwotaS_Dluznik) on those same costs.
        /// </summary>
        private void GetWydatkiSplaconePrzezDluznika(IKosztyEgzekucyjneAllData kosztyData, KosztyPoniesionePrzezWierzyciela results)
        {
            var kosztyDluznikaWG = kosztyData.WgData.Koszty.Where(x => x.KogoObciazyc == EKogoObciazyc.Dluznika);
            if (kosztyDluznikaWG.Any())
            {
                this.Log($"Found charges to be paid by the debtor.");
                foreach (var koszt in kosztyDluznikaWG)
                {
                    var kosztResult = new RodzajKosztu();
                    kosztResult.RodzajeKosztu = koszt.DBValueType;
                    kosztResult.KwotaKosztu = koszt.KwotaS_Dluznik;
                    kosztResult.KwotaTyp = "KwotaS_Dluznik";
                    results.B_WydatkiSplaconePrzezDluznika.RodzajKosztu.Add(kosztResult);
                    this.Log($"{koszt.Nazwa_Plain} = {koszt.KwotaS_Dluznik}");
                }
                results.B_WydatkiSplaconePrzezDluznika.Kwota = kosztyDluznikaWG.Sum(x => x.KwotaS_Dluznik);
                this.Log($"Result: {results.B_WydatkiSplaconePrzezDluznika.Kwota}");
            }
            else
            {
                this.Log("Did not find any costs to be paid by the debtor.");
            }

            // Sets B's total from the same filter and sum whatever the branch above did, so
            // B.Kwota also gets a value when no debtor costs exist.
            results.B_WydatkiSplaconePrzezDluznika.Kwota = kosztyData.WgData.Koszty.Where(x => x.KogoObciazyc == EKogoObciazyc.Dluznika).Sum(x => x.KwotaS_Dluznik);
        }

        /// <summary>
        /// kosztyData is not used here. C4 is the sum of payments in which the debtor repaid the
        /// creditor's advance on expenses.
        /// </summary>
        private void GetZwrotZaliczkiNaWydatkiOplaconyPrzezDluznika(IKosztyEgzekucyjneAllData kosztyData, ISwiadczenieDoWyegzekwowania moneyFlow, KosztyPoniesionePrzezWierzyciela results)
        {
            results.C4_ZaliczkaZwroconaWierzycielowiPrzezDluznikaZKtorejZaplaconoWydatki.Kwota =
                moneyFlow.WplataUnits.Where(x => x.RodzajWplaty == ERodzajWplaty.SplataZaliczki_Wierzyciela_NaWydatki_PrzezDluznika)
                .Sum(x => x.Kwota);
            this.Log("C:4:ZaliczkaZwroconaWierzycielowiPrzezDluznikaZKtorejZaplaconoWydatki: " + $"{results.C4_ZaliczkaZwroconaWierzycielowiPrzezDluznikaZKtorejZaplaconoWydatki.Kwota}");

            // C1 is assigned the C4 bucket itself rather than a new one, so both report the same
            // amount and breakdown.
            results.C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika = results.C4_ZaliczkaZwroconaWierzycielowiPrzezDluznikaZKtorejZaplaconoWydatki;
        }

        /// <summary>
        /// C2 is the sum of payments in which the debtor repaid the creditor's advance on fixed
        /// fees; kosztyData is not used.
        /// </summary>
        private void GetZwrotZaliczkiNaOplatyEgzekucyjneOplaconyPrzezDluznika(IKosztyEgzekucyjneAllData kosztyData, ISwiadczenieDoWyegzekwowania moneyFlow, KosztyPoniesionePrzezWierzyciela results)
        {
            var kwota =
                moneyFlow.WplataUnits.Where(x => x.RodzajWplaty == ERodzajWplaty.SplataZaliczki_Wierzyciela_NaOplatyStala_PrzezDluznika)
                .Sum(x => x.Kwota);

            this.Log($"ZwrotZaliczki_NaOplaty_Wierzycielowi_PrzezKomornika: {kwota}");

            results.C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika.Kwota = kwota;

            // The logged figure is C1 plus C2, which relies on C1 having been set by the previous
            // step.
            this.Log($"C2: ZwrotZaliczkiNaOplatyEgzekucyjnaOplaconyPRzezDluznika - Suma: {results.C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika.Kwota + results.C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika.Kwota}");
        }

        /// <summary>
        /// UKK cases read only the search charge under article 44. Other cases read the 53a_1
        /// search charge into D1 and the 53a_2 discovery charge into D2.
        /// </summary>
        private void GetNiesplaconeOplatyZaMajatek(EUstawa ustawaSprawy, IKosztyEgzekucyjneAllData kosztyData, KosztyPoniesionePrzezWierzyciela results)
        {
            var ustawaKK = ustawaSprawy == EUstawa.UKK;

            this.Log($"Is old law? {ustawaKK}.");

            if (ustawaKK)
                GetNiesplaconaOplataZaPoszukiwanieMajatkuUKK(kosztyData, results);
            else
            {
                GetNiesplaconaOplataZaPoszukiwanieMajatkuUOKSIE(kosztyData, results);
                GetNiesplaconaOplataZaOdnalezienieMajatkuUOKSIE(kosztyData, results);
            }
              
        }

        /// <summary>
        /// Only the first OeData cost of this type is used; if there is none, D1 is left as
        /// created.
        /// </summary>
        private void GetNiesplaconaOplataZaPoszukiwanieMajatkuUKK(IKosztyEgzekucyjneAllData kosztyData, KosztyPoniesionePrzezWierzyciela results)
        {
            var oplataUKK = kosztyData.OeData.Koszty.Where(x => x.DBValueType == EDBValue.Oe_UKK_44_wierzyciel).FirstOrDefault();

            AssignNiesplaconaOplataZaPoszukiwanieMajatku(oplataUKK, results);
        }

        private void GetNiesplaconaOplataZaPoszukiwanieMajatkuUOKSIE(IKosztyEgzekucyjneAllData kosztyData, KosztyPoniesionePrzezWierzyciela results)
        {
            var oplataUOKSIE = kosztyData.OeData.Koszty.Where(x => x.DBValueType == EDBValue.Oe_UOKSIE_53a_1_wierzyciel).FirstOrDefault();

            AssignNiesplaconaOplataZaPoszukiwanieMajatku(oplataUOKSIE, results);
        }

        /// <summary>
        /// Shared by both laws. The unpaid search charge is the amount charged minus what the
        /// debtor paid, for example 300 − 100 = 200, and it is kept as D1 with one breakdown entry.
        /// </summary>
        private void AssignNiesplaconaOplataZaPoszukiwanieMajatku(IKosztEgzekucyjny oplata, KosztyPoniesionePrzezWierzyciela results)
        {
            if (oplata != null)
            {
                results.D1_NiesplaconaOplataZaPoszukiwanieMajatku.Kwota = oplata.KwotaN - oplata.KwotaS_Dluznik;
                var resultKoszt = new RodzajKosztu();
                resultKoszt.RodzajeKosztu = oplata.DBValueType;
                resultKoszt.KwotaKosztu = results.D1_NiesplaconaOplataZaPoszukiwanieMajatku.Kwota;
                resultKoszt.KwotaTyp = "KwotaN - KwotaS_Dluznik";
                results.D1_NiesplaconaOplataZaPoszukiwanieMajatku.RodzajKosztu.Add(resultKoszt);
                this.Log("RodzajeKosztu: {oplata.Nazwa_Plain}");
                this.Log($"KwotaN: {oplata.KwotaN}");
                this.Log($"KwotaS_Dluznik: {oplata.KwotaS_Dluznik}");
                this.Log($"D1: NiesplaconeOplaty_Poszukiwanie_Majatku: {results.D1_NiesplaconaOplataZaPoszukiwanieMajatku.Kwota}");
            }
            else
            {
                this.Log("Charge for searching for property was not found.");
            }
        }

        /// <summary>
        /// Uses the same KwotaN minus KwotaS_Dluznik rule as D1 for the first 53a_2 charge, storing
        /// the result in D2.
        /// </summary>
        private void GetNiesplaconaOplataZaOdnalezienieMajatkuUOKSIE(IKosztyEgzekucyjneAllData kosztyData, KosztyPoniesionePrzezWierzyciela results)
        {
            var oplataUOKSIE = kosztyData.OeData.Koszty.Where(x => x.DBValueType == EDBValue.Oe_UOKSIE_53a_2_dluznik).FirstOrDefault();

            if (oplataUOKSIE != null)
            {
                results.D2_NiesplaconaOplataZaOdnalezienieMajatku.Kwota = oplataUOKSIE.KwotaN - oplataUOKSIE.KwotaS_Dluznik;
                var resultKoszt = new RodzajKosztu();
                resultKoszt.RodzajeKosztu = oplataUOKSIE.DBValueType;
                resultKoszt.KwotaKosztu = results.D2_NiesplaconaOplataZaOdnalezienieMajatku.Kwota;
                resultKoszt.KwotaTyp = "KwotaN - KwotaS_Dluznik";
                results.D2_NiesplaconaOplataZaOdnalezienieMajatku.RodzajKosztu.Add(resultKoszt);
                this.Log("RodzajeKosztu: {oplataUOKSIE.Nazwa_Plain}");
                this.Log($"KwotaN: {oplataUOKSIE.KwotaN}");
                this.Log($"KwotaS_Dluznik: {oplataUOKSIE.KwotaS_Dluznik}");
                this.Log($"D2: NiesplaconeOplaty_Odnalezienie_Majatku: {results.D2_NiesplaconaOplataZaOdnalezienieMajatku.Kwota}");
            }
            else
            {
                this.Log("Charge for property discovery was not found.");
            }
        }

        /// <summary>
        /// Reads the article 29 section 4 creditor fee regardless of which law the case is under.
        /// The full charged amount KwotaN goes into E, with nothing subtracted for payments.
        /// </summary>
        private void GetOplataZaUmorzeniePostepowania(IKosztyEgzekucyjneAllData kosztyData, KosztyPoniesionePrzezWierzyciela results)
        {
            var oplaty = kosztyData.OeData.Koszty.Where(x => x.DBValueType == EDBValue.Oe_UKK_29_4_wierzyciel).FirstOrDefault();
            if (oplaty != null)
            {
                results.E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.Kwota = oplaty.KwotaN;
                var resultKoszt = new RodzajKosztu();
                resultKoszt.RodzajeKosztu = oplaty.DBValueType;
                resultKoszt.KwotaKosztu = results.E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.Kwota;
                resultKoszt.KwotaTyp = "KwotaN";
                results.E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.RodzajKosztu.Add(resultKoszt);
                this.Log($"E: OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego: {results.E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.Kwota}");
            }
            else
            {
                this.Log("Enforcement fee for suspension of enforcement proceedings was not found.");
            }
        }

        /// <summary>
        /// F is the creditor's net advance. It adds the advances paid for fixed fees and for
        /// expenses, subtracts what the bailiff refunded for either, and adds the non-refundable
        /// advance.
        /// </summary>
        private void GetZaliczkaWierzycielaMinusZwrotKomornika(ISwiadczenieDoWyegzekwowania moneyFlow, KosztyPoniesionePrzezWierzyciela results)
        {
            results.F1_ZaliczkaWplaconaPrzezWierzyciela.Kwota = moneyFlow.WplataUnits.Where(x => (x.RodzajWplaty == ERodzajWplaty.WplataZaliczki_PrzezWierzyciela_NaOplatyStale || x.RodzajWplaty == ERodzajWplaty.WplataZaliczki_PrzezWierzyciela_NaWydatki)).Sum(x => x.Kwota);
            results.F2_ZaliczkaZwroconaWierzycielowiPrzezKomornika.Kwota = moneyFlow.WplataUnits.Where(x => (x.RodzajWplaty == ERodzajWplaty.ZwrotZaliczki_NaOplaty_Wierzycielowi_PrzezKomornika || x.RodzajWplaty == ERodzajWplaty.ZwrotZaliczki_NaWydatki_Wierzycielowi_PrzezKomornika)).Sum(x => x.Kwota);
            var kwotaZaliczkiNaKosztyBezzwrotne = moneyFlow.WplataUnits.Where(x => x.RodzajWplaty == ERodzajWplaty.WplataZaliczki_PrzezWierzyciela_NaKosztyBezzwrotne).Sum(x => x.Kwota);

            // For example, F1=400, F2=100 and a non-refundable advance of 50 give F=350.
            results.F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota = results.F1_ZaliczkaWplaconaPrzezWierzyciela.Kwota - results.F2_ZaliczkaZwroconaWierzycielowiPrzezKomornika.Kwota + kwotaZaliczkiNaKosztyBezzwrotne;
            this.Log($"ZaliczkaWierzycielaMinusZwrotOdKomornika: {results.F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota}");
            // The logged F1 includes the non-refundable advance, but the stored F1.Kwota does not.
            this.Log($"F1_ZaliczkaWplaconaPrzezWierzyciela: {results.F1_ZaliczkaWplaconaPrzezWierzyciela.Kwota + kwotaZaliczkiNaKosztyBezzwrotne}");
            this.Log($"F2_ZaliczkaZwroconaWierzycielowiPrzezKomornika: {results.F2_ZaliczkaZwroconaWierzycielowiPrzezKomornika.Kwota}");
        }
    }
}
