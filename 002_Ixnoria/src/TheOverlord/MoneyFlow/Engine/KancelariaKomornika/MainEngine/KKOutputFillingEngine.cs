/*
 * Fills the output record of a KK calculation context after the earlier engine stages have run. It
 * first derives the _Pz figures, either from the context's cost and claim lists or as _N values
 * minus repaid amounts. It then sets the _N and _S figures, the three Wartosc_swiadczenia totals,
 * and the ceiled bases built from those totals. Kmp cases get their alimony and NFAL fields copied
 * in, and the generic principal and interest fields are zeroed before the totals are summed.
 * Finally the payment list is filtered and handed to the names fixer, and the claim lists are
 * merged for the settlement card. All steps share context.OutputData and read values written
 * earlier in the same call, so their order matters.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.Utils.ExtensionMethods;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
    /// <summary>
    /// Keeps no per-call state in fields; everything is read from and written to the context passed
    /// in, so the same instance can process any number of contexts one after another.
    /// </summary>
    internal class KKOutputFillingEngine : IKKOutputFillingEngine
    {
        /// <summary>
        /// Receives one message per computed figure, tagged with the "KKOutputFilling" category.
        /// </summary>
        private readonly ILogManager _logManager;

        /// <summary>
        /// Rewrites payer names on payment units; it is called only when the input reports persons
        /// present.
        /// </summary>
        private readonly IKKAssociatedDluznicyNamesFixer _associatedNamesFixer;

        public KKOutputFillingEngine(ILogManager logManager, IKKAssociatedDluznicyNamesFixer associatedNamesFixer)
        {
            _logManager = logManager;
            _associatedNamesFixer = associatedNamesFixer;
        }

        /// <summary>
        /// Writes into context.OutputData in place and returns nothing. It expects the _N fields
        /// and the context's repaid-amount totals to be filled already, since most _Pz and _S
        /// figures below are derived from them.
        /// </summary>
        public void ProcessRestOfFillingAndFixing(KKSwiadczeniaContext context)
        {
            // KOSZTY SĄDOWE ONLY PZ
            context.OutputData.Koszty_Sadowe_Pz = (context.KosztyProcesu.Sum(x => x.KwotaTemp)
                + context.KosztyKlauzuli.Sum(x => x.KwotaTemp)
                + context.ZasadzoneKosztyAdwokackie.Sum(x => x.KwotaTemp)
                + context.InneKosztySadowe.Sum(x => x.KwotaTemp))
                .Round(2);
            // Koszty_Sadowe_Pz is built from the context's KwotaTemp lists, not from the per-kind
            // _Pz fields set further down, and is later subtracted from Koszty_Sadowe_N to give
            // Koszty_Sadowe_S.
            _logManager.Log($"Koszty_Sadowe_Pz: {context.OutputData.Koszty_Sadowe_Pz}", "KKOutputFilling");

            // Odsetki ONLY PZ
            context.OutputData.Kwota_Odsetek_Pz = Math.Round(context.Odsetki + (decimal)context.KwotaJakoOdsetki.Sum(x => x.Kwota.Value), 2)
                + Math.Round(context.KosztyProcesu.Sum(x => x.KwotaOdsetek), 2)
                + Math.Round(context.ZasadzoneKosztyAdwokackie.Sum(x => x.KwotaOdsetek), 2);
            // Kwota_Odsetek_Pz rounds each of its three parts to two places before adding them, so
            // it can differ by a cent from rounding once: 10.004, 5.004 and 1.004 give 16.00,
            // where 16.012 rounded once would give 16.01. Every KwotaJakoOdsetki entry must carry
            // a Kwota, because .Value on a null one throws.
            _logManager.Log($"Kwota_Odsetek_Pz: {context.OutputData.Kwota_Odsetek_Pz}", "KKOutputFilling");

            // NALEZNOSC GLOWNA ONLY PZ
            context.OutputData.Naleznosc_Glowna_Pz = context.NaleznoscGlownaPZ + (decimal)context.Nieoprocentowane.Sum(x => x.Kwota).Value;
            // Nieoprocentowane amounts are summed as nullables, so null entries are skipped and an
            // empty list gives zero before .Value is read.
            _logManager.Log($"Naleznosc_Glowna_Pz: {context.OutputData.Naleznosc_Glowna_Pz}", "KKOutputFilling");

            // NaleznoscGlowna mirrors the principal _Pz and is not written again, so it keeps this
            // value even when the Kmp branch later zeroes Naleznosc_Glowna_Pz.
            context.OutputData.NaleznoscGlowna = context.OutputData.Naleznosc_Glowna_Pz;
            _logManager.Log($"NaleznoscGlowna: {context.OutputData.NaleznoscGlowna}", "KKOutputFilling");
            // From here each cost _Pz is its _N value minus the repaid amount in the context; for
            // example, Koszty_Procesu_N 500.00 with 120.00 repaid leaves 380.00. Only
            // Inne_Koszty_Sadowe_Pz is rounded, and none is clamped, so a repayment above _N
            // yields a negative figure.
            context.OutputData.Koszty_Procesu_Pz = context.OutputData.Koszty_Procesu_N - (decimal)context.SplaconeKosztyProcesu;
            _logManager.Log($"Koszty_Procesu_Pz: {context.OutputData.Koszty_Procesu_Pz}", "KKOutputFilling");
            /// Inne
            context.OutputData.Inne_Koszty_Sadowe_Pz = Math.Round(context.OutputData.Inne_Koszty_Sadowe_N - context.SplaconeInneKosztySadowe, 2);
            _logManager.Log($"Inne_Koszty_Sadowe_Pz: {context.OutputData.Inne_Koszty_Sadowe_Pz}", "KKOutputFilling");
            context.OutputData.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz = context.OutputData.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N - (decimal)context.SplaconeKosztyAdwokackieWPostepowaniuEgzekucyjnym;
            _logManager.Log($"Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz: {context.OutputData.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz}", "KKOutputFilling");
            // ZK
            context.OutputData.Zasadzone_Koszty_Adwokackie_Pz = context.OutputData.Zasadzone_Koszty_Adwokackie_N - (decimal)context.SplaconeZasKosztyAdwokackie;
            _logManager.Log($"Zasadzone_Koszty_Adwokackie_Pz: {context.OutputData.Zasadzone_Koszty_Adwokackie_Pz}", "KKOutputFilling");
            // Klauzula
            context.OutputData.Koszty_Klauzuli_Pz = context.OutputData.Koszty_Klauzuli_N - context.SplaconeKosztyKlauzuli;
            _logManager.Log($"Koszty_Klauzuli_Pz: {context.OutputData.Koszty_Klauzuli_Pz}", "KKOutputFilling");

            //UKK
            context.OutputData.Koszty_Poprzedniej_Egzekucji_Pz = context.OutputData.Koszty_Poprzedniej_Egzekucji_N - context.SplaconeKosztyPoprzdniejEgzekucji;
            _logManager.Log($"Koszty_Poprzedniej_Egzekucji_Pz: {context.OutputData.Koszty_Poprzedniej_Egzekucji_Pz}", "KKOutputFilling");
            // Grzywna
            context.OutputData.Grzywna_Pz = context.OutputData.Naleznosc_Glowna_Grzywna_N - (decimal)context.SplaconeGrzywne;
            _logManager.Log($"Grzywna_Pz: {context.OutputData.Grzywna_Pz}", "KKOutputFilling");

            // SPLATY ONLY
            if (context.OutputData.WplataUnits != null)
            {
                // Reads the payment list OutputData held on entry, before it is replaced with the
                // filtered context list further down. Each sum joins the creditor and court
                // variants of one advance kind. When that list is null the whole block is skipped,
                // and both fields keep their previous values.
                context.OutputData.Splata_Zaliczki_Na_Oplaty_Stale = context.OutputData.WplataUnits.Where(x => x.RodzajWplaty == ERodzajWplaty.SplataZaliczki_Wierzyciela_NaOplatyStala_PrzezDluznika
                    || x.RodzajWplaty == ERodzajWplaty.SplataZaliczki_Sadu_NaOplateStala_PrzezDluznika).Sum(x => x.Kwota);
                _logManager.Log($"Splata_Zaliczki_Na_Oplaty_Stale: {context.OutputData.Splata_Zaliczki_Na_Oplaty_Stale}", "KKOutputFilling");
                context.OutputData.Splata_Zaliczki_Na_Wydatki = context.OutputData.WplataUnits.Where(x => x.RodzajWplaty == ERodzajWplaty.SplataZaliczki_Wierzyciela_NaWydatki_PrzezDluznika
                    || x.RodzajWplaty == ERodzajWplaty.SplataZaliczki_Sadu_NaWydatki_PrzezDluznika).Sum(x => x.Kwota);
                _logManager.Log($"Splata_Zaliczki_Na_Wydatki: {context.OutputData.Splata_Zaliczki_Na_Wydatki}", "KKOutputFilling");
            }

            // NALEZNOSCI WSPÓLNE
            // Odsetki
            context.OutputData.Kwota_Odsetek_N = Math.Round(context.SplaconeOdsetki + context.OutputData.Kwota_Odsetek_Pz, 2);
            // Kwota_Odsetek_N is repaid interest plus the interest _Pz computed above, so that _Pz
            // must be filled first; Naleznosc_Glowna_N below follows the same pattern.
            _logManager.Log($"Kwota_Odsetek_N: {context.OutputData.Kwota_Odsetek_N}", "KKOutputFilling");

            // KOSZTY SAD
            context.OutputData.Koszty_Sadowe_N = context.OutputData.Koszty_Procesu_N
                + context.OutputData.Koszty_Klauzuli_N
                + context.OutputData.Zasadzone_Koszty_Adwokackie_N
                + context.OutputData.Inne_Koszty_Sadowe_N;
            // Koszty_Sadowe_N sums four _N cost fields as given, without rounding; previous
            // enforcement costs and enforcement lawyer costs are not part of it.
            _logManager.Log($"Koszty_Sadowe_N: {context.OutputData.Koszty_Sadowe_N}", "KKOutputFilling");

            //IN RESIDUAL: NALEZNOSCI OF GLOWNAS
            context.OutputData.Naleznosc_Glowna_N = Math.Round(context.SplaconaNaleznoscGlowna + context.OutputData.Naleznosc_Glowna_Pz, 2);
            _logManager.Log($"Naleznosc_Glowna_N: {context.OutputData.Naleznosc_Glowna_N}", "KKOutputFilling");

            // ONLY STAN ETC.
            context.OutputData.Kwota_Odsetek_S = Math.Round(context.SplaconeOdsetki, 2);
            _logManager.Log($"Kwota_Odsetek_S: {context.OutputData.Kwota_Odsetek_S}", "KKOutputFilling");
            // NALEZNOSC GLOWNA ONLY
            context.OutputData.Naleznosc_Glowna_S = Math.Round(context.SplaconaNaleznoscGlowna, 2);
            _logManager.Log($"Naleznosc_Glowna_S {context.OutputData.Naleznosc_Glowna_S}", "KKOutputFilling");
            /// KOSZTY PROC W Wart_Swiadczenia for OE
            context.OutputData.Koszty_Poprzedniej_Egzekucji_S = context.SplaconeKosztyPoprzdniejEgzekucji;
            _logManager.Log($"Koszty_Poprzedniej_Egzekucji_S: {context.OutputData.Koszty_Poprzedniej_Egzekucji_S}", "KKOutputFilling");
            context.OutputData.Koszty_Klauzuli_S = context.SplaconeKosztyKlauzuli;
            _logManager.Log($"Koszty_Klauzuli_S: {context.OutputData.Koszty_Klauzuli_S}", "KKOutputFilling");
            context.OutputData.Inne_Koszty_Sadowe_S = Math.Round(context.SplaconeInneKosztySadowe, 2);
            _logManager.Log($"Inne_Koszty_Sadowe_S: {context.OutputData.Inne_Koszty_Sadowe_S}", "KKOutputFilling");
            /// PAYMENTS Independent
            context.OutputData.Koszty_Procesu_S = context.SplaconeKosztyProcesu.ToDecimal().Round(2);
            _logManager.Log($"Koszty_Procesu_S: {context.OutputData.Koszty_Procesu_S}", "KKOutputFilling");
            context.OutputData.Zasadzone_Koszty_Adwokackie_S = context.SplaconeZasKosztyAdwokackie.ToDecimal().Round(2);
            _logManager.Log($"Zasadzone_Koszty_Adwokackie_S: {context.OutputData.Zasadzone_Koszty_Adwokackie_S}", "KKOutputFilling");

            context.OutputData.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S = (decimal)context.SplaconeKosztyAdwokackieWPostepowaniuEgzekucyjnym;
            _logManager.Log($"Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S: {context.OutputData.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S}", "KKOutputFilling");
            context.OutputData.Grzywna_S = (decimal)context.SplaconeGrzywne;
            _logManager.Log($"Grzywna_S: {context.OutputData.Grzywna_S}", "KKOutputFilling");
            // Koszty_Sadowe_S is a difference rather than a repayment total: with Koszty_Sadowe_N
            // 900.00 and Koszty_Sadowe_Pz 650.00 it is 250.00.
            context.OutputData.Koszty_Sadowe_S = context.OutputData.Koszty_Sadowe_N - context.OutputData.Koszty_Sadowe_Pz;
            _logManager.Log($"Koszty_Sadowe_S: {context.OutputData.Koszty_Sadowe_S}", "KKOutputFilling");

            // Replaces the output payment list with a new list of context payments above zero, so
            // zero and negative entries are dropped. The names fixer, the log loop and later
            // readers see only this list.
            context.OutputData.WplataUnits = context.WplataUnits.Where(x => x.Kwota > 0.00M).ToList();
            // Kmp cases carry their figures in the alimony and NFAL fields, copied from the
            // context. The generic principal and interest fields are then zeroed, and because this
            // happens before the totals below, those fields add nothing to them.
            if (context.InputData.TypSprawy == ETypSprawy.Kmp)
            {
                context.OutputData.Naleznosc_Alimenty_Pz = context.NaleznosciAlimentyPz;
                _logManager.Log($"Naleznosc_Alimenty_Pz: {context.OutputData.Naleznosc_Alimenty_Pz}", "KKOutputFilling");
                context.OutputData.Naleznosc_Nfal_Pz = context.NaleznosciNfalPz;
                _logManager.Log($"Naleznosc_Nfal_Pz: {context.OutputData.Naleznosc_Nfal_Pz}", "KKOutputFilling");
                context.OutputData.Odsetki_Alimenty_Pz = context.OdsetkiAlimenty_Pz;
                _logManager.Log($"Odsetki_Alimenty_Pz: {context.OutputData.Odsetki_Alimenty_Pz}", "KKOutputFilling");
                context.OutputData.Odsetki_Nfal_Pz = context.OdsetkiNfal_Pz;
                _logManager.Log($"Odsetki_Nfal_Pz: {context.OutputData.Odsetki_Nfal_Pz}", "KKOutputFilling");

                context.OutputData.Odsetki_Nfal_N = context.SplaconeOdsetkiNFAL + context.OutputData.Odsetki_Nfal_Pz;
                _logManager.Log($"Odsetki_Nfal_N: {context.OutputData.Odsetki_Nfal_N}", "KKOutputFilling");
                // Odsetki_Alimenty_N uses the same SplaconeOdsetki that fed Kwota_Odsetek_S,
                // rounded to two places, whereas the NFAL counterpart above adds
                // SplaconeOdsetkiNFAL unrounded.
                context.OutputData.Odsetki_Alimenty_N = Math.Round(context.SplaconeOdsetki, 2) + context.OutputData.Odsetki_Alimenty_Pz;
                _logManager.Log($"Odsetki_Alimenty_N: {context.OutputData.Odsetki_Alimenty_N}", "KKOutputFilling");
                context.OutputData.Odsetki_Nfal_S = context.SplaconeOdsetkiNFAL;
                _logManager.Log($"Odsetki_Nfal_S: {context.OutputData.Odsetki_Nfal_S}", "KKOutputFilling");

                context.OutputData.Kwota_Odsetek_S = 0;
                context.OutputData.Naleznosc_Glowna_S = 0;
                context.OutputData.Kwota_Odsetek_Pz = 0;
                context.OutputData.Naleznosc_Glowna_Pz = 0;
                context.OutputData.Kwota_Odsetek_N = 0;
                context.OutputData.Naleznosc_Glowna_N = 0;

                context.OutputData.Data_Platosci_Raty = context.Data_Platosci_Raty;
                context.OutputData.Kwota_Raty_Biezacej = context.Kwota_Raty_Biezacej;

                // When both daily rates are positive, their mean is taken and rounded away from
                // zero: 1.25 and 2.50 give 3.75 / 2 = 1.875, so 1.88. Otherwise the two rates are
                // added, which with one at zero keeps the other; for example, 1.20 and 0 give
                // 1.20.
                if (context.OutputData.Odsetki_Za_Dzien_Alimenty > 0.00m && context.OutputData.Odsetki_Za_Dzien_Nfal > 0.00m)
                {
                    context.OutputData.Dalsze_Odsetki_Dzienne = Math.Round(((context.OutputData.Odsetki_Za_Dzien_Alimenty + context.OutputData.Odsetki_Za_Dzien_Nfal) / 2), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    context.OutputData.Dalsze_Odsetki_Dzienne = context.OutputData.Odsetki_Za_Dzien_Alimenty + context.OutputData.Odsetki_Za_Dzien_Nfal;
                }
            }

            // The three totals must be computed after every field they read, including the Kmp
            // zeroing. Fields such as Kara_Pieniezna, Regres and Wyprawka are not set in this
            // method and enter the totals as they stand on OutputData.
            context.OutputData.Wartosc_swiadczenia_Pz = GetCalculatedWartoscSwiadczenia_Pz(context);
            _logManager.Log($"Wartosc_swiadczenia_Pz: {context.OutputData.Wartosc_swiadczenia_Pz}", "KKOutputFilling");
            context.OutputData.Wartosc_swiadczenia_N_aka_Stan_sprawy = GetCalculatedWartoscSwiadczenia_N(context);
            _logManager.Log($"Wartosc_swiadczenia_N_aka_Stan_sprawy: {context.OutputData.Wartosc_swiadczenia_N_aka_Stan_sprawy}", "KKOutputFilling");
            context.OutputData.Wartosc_swiadczenia_S = GetCalculatedWartoscSwiadczenia_S(context);
            _logManager.Log($"Wartosc_swiadczenia_S: {context.OutputData.Wartosc_swiadczenia_S}", "KKOutputFilling");

            // Math.Ceiling(x * 10) / 10 rounds up to one decimal. For example, 1500.43 minus
            // 200.00 gives 1300.43; times 10 that is 13004.3, ceiled to 13005, so the result is
            // 1300.5. Negative differences move toward zero, so -3.47 becomes -3.4.
            context.OutputData.UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz = Math.Ceiling((context.OutputData.Wartosc_swiadczenia_Pz - context.OutputData.Koszty_Poprzedniej_Egzekucji_Pz) * 10) / 10;
            _logManager.Log($"UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz: {context.OutputData.UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz}", "KKOutputFilling");
            // Unlike the _pz and _n bases, the _s base is ceiled to a whole unit, so 1300.43
            // becomes 1301. Each base subtracts the previous enforcement costs of the matching
            // kind.
            context.OutputData.UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_s = Math.Ceiling(context.OutputData.Wartosc_swiadczenia_S - context.OutputData.Koszty_Poprzedniej_Egzekucji_S);
            context.OutputData.UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n = Math.Ceiling((context.OutputData.Wartosc_swiadczenia_N_aka_Stan_sprawy - context.OutputData.Koszty_Poprzedniej_Egzekucji_N) * 10) / 10;

            // The UKK bases use the same differences as the UOKSIE ones, but ceiled to whole
            // units, so 1300.43 gives 1301.
            context.OutputData.UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n = Math.Ceiling(context.OutputData.Wartosc_swiadczenia_N_aka_Stan_sprawy - context.OutputData.Koszty_Poprzedniej_Egzekucji_N);
            context.OutputData.UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz = Math.Ceiling(context.OutputData.Wartosc_swiadczenia_Pz - context.OutputData.Koszty_Poprzedniej_Egzekucji_Pz);
            _logManager.Log($"UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz: {context.OutputData.UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz}", "KKOutputFilling");


            // FOR NAME FIXES ITERATIONS
            if (context.InputData.AreOsobyPresent)
            {
                // Runs after the filtering above, so only positive payments get their payer names
                // rewritten, using the debtor lists DluznicyInSprawa and DluznicyInKsp.
                _associatedNamesFixer.FixNazwyWplacajacychDluznikow(context.InputData.DluznicyInSprawa, context.InputData.DluznicyInKsp, context.OutputData.WplataUnits);
            }

            // Builds a fresh settlement-card list, replacing any earlier one, from Roszczenia,
            // RoszczeniaZUS, RoszczeniaUWW and RoszczeniaNFAL in that order. A null Kwota becomes
            // 0 and a null Oproc_razy becomes 1.
            context.OutputData.ListaRoszczenDoKartyRozliczeniowej = context.Roszczenia.Select(x =>
            new global::Ixnoria.Common.Shared.DataContainers.RoszczenieWithOdsetki(x.ID_roszczenia, x.Id_tytul_wyk, x.Data_roszczenia, x.Kwota ?? 0, x.Oproc_razy ?? 1, x.OdsetkiRoszczenia, x.OdsetkiRoszczeniaZaDzien, x.IdRodzajOprocentowania,
              x.Rodzaj_oprocentowania, x.Typ_roszczenia, x.RodzajRoszczenia)).ToList();
            context.OutputData.ListaRoszczenDoKartyRozliczeniowej.AddRange(context.RoszczeniaZUS.Select(x =>
            new global::Ixnoria.Common.Shared.DataContainers.RoszczenieWithOdsetki(x.ID_roszczenia, x.Id_tytul_wyk, x.Data_roszczenia, x.Kwota ?? 0, x.Oproc_razy ?? 1, x.OdsetkiRoszczenia, x.OdsetkiRoszczeniaZaDzien, x.IdRodzajOprocentowania,
              x.Rodzaj_oprocentowania, x.Typ_roszczenia, x.RodzajRoszczenia)).ToList());
            context.OutputData.ListaRoszczenDoKartyRozliczeniowej.AddRange(context.RoszczeniaUWW.Select(x =>
            new global::Ixnoria.Common.Shared.DataContainers.RoszczenieWithOdsetki(x.ID_roszczenia, x.Id_tytul_wyk, x.Data_roszczenia, x.Kwota ?? 0, x.Oproc_razy ?? 1, x.OdsetkiRoszczenia, x.OdsetkiRoszczeniaZaDzien, x.IdRodzajOprocentowania,
              x.Rodzaj_oprocentowania, x.Typ_roszczenia, x.RodzajRoszczenia)).ToList());
            context.OutputData.ListaRoszczenDoKartyRozliczeniowej.AddRange(context.RoszczeniaNFAL.Select(x =>
            new global::Ixnoria.Common.Shared.DataContainers.RoszczenieWithOdsetki(x.ID_roszczenia, x.Id_tytul_wyk, x.Data_roszczenia, x.Kwota ?? 0, x.Oproc_razy ?? 1, x.OdsetkiRoszczenia, x.OdsetkiRoszczeniaZaDzien, x.IdRodzajOprocentowania,
              x.Rodzaj_oprocentowania, x.Typ_roszczenia, x.RodzajRoszczenia)).ToList());

            // The header, the line per payment and the closing message are logged only when at
            // least one positive payment remains.
            if (context.OutputData.WplataUnits.Count() > 0)
            {
                _logManager.Log("Wpłaty:", "KKOutputFilling");
                foreach (var wpl in context.OutputData.WplataUnits)
                {
                    _logManager.Log($"{wpl.ToString()}", "KKOutputFilling");
                }
                _logManager.Log("Prefilling Done.", "KKOutputFilling");
            }
        }

        /// <summary>
        /// Adds the _S figures, but for ZUS, UWW and NFAL principal it uses _N minus _Pz instead of
        /// an _S field. Naleznosc_Alimenty_S, Regres_S and Wyprawka_S are read as set elsewhere.
        /// </summary>
        private decimal GetCalculatedWartoscSwiadczenia_S(KKSwiadczeniaContext context)
        {
            var imported = context.OutputData;

            var result = imported.Naleznosc_Glowna_S + imported.Kwota_Odsetek_S + imported.Koszty_Sadowe_S + imported.Grzywna_S
                + imported.Kara_Pieniezna_S + imported.Oplaty_Koszty_Postepowania_S + imported.Naleznosci_ZUS_N - imported.Naleznosci_ZUS_Pz
                + imported.Naleznosc_UWW_N - imported.Naleznosc_UWW_Pz + imported.Naleznosc_Alimenty_S + imported.Naleznosc_Nfal_N
                - imported.Naleznosc_Nfal_Pz + imported.Regres_S + imported.Wyprawka_S + imported.Odsetki_Nfal_S + imported.Koszty_Poprzedniej_Egzekucji_S;

            return result;
        }

        /// <summary>
        /// Adds the _N figure of each kind; the fine enters as Naleznosc_Glowna_Grzywna_N, and
        /// Koszty_Sadowe_N is the four-part sum set earlier.
        /// </summary>
        private decimal GetCalculatedWartoscSwiadczenia_N(KKSwiadczeniaContext context)
        {
            var imported = context.OutputData;

            var result = imported.Naleznosc_Glowna_N + imported.Kwota_Odsetek_N + imported.Koszty_Sadowe_N + imported.Naleznosc_Glowna_Grzywna_N
                + imported.Kara_Pieniezna_N + imported.Oplaty_Koszty_Postepowania_N + imported.Naleznosci_ZUS_N + imported.Naleznosc_UWW_N
                + imported.Naleznosc_Alimenty_N + imported.Naleznosc_Nfal_N + imported.Regres_N + imported.Wyprawka_N + imported.Odsetki_Nfal_N + imported.Koszty_Poprzedniej_Egzekucji_N;

            return result;
        }

        /// <summary>
        /// Adds the _Pz figures for the same fourteen kinds as the _N total; for Kmp cases, the
        /// zeroed Naleznosc_Glowna_Pz and Kwota_Odsetek_Pz add nothing.
        /// </summary>
        private decimal GetCalculatedWartoscSwiadczenia_Pz(KKSwiadczeniaContext context)
        {
            var imported = context.OutputData;

            var result = imported.Naleznosc_Glowna_Pz + imported.Kwota_Odsetek_Pz + imported.Koszty_Sadowe_Pz + imported.Grzywna_Pz
                + imported.Kara_Pieniezna_Pz + imported.Oplaty_Koszty_Postepowania_Pz + imported.Naleznosci_ZUS_Pz + imported.Naleznosc_UWW_Pz
                + imported.Naleznosc_Alimenty_Pz + imported.Naleznosc_Nfal_Pz + imported.Regres_Pz + imported.Wyprawka_Pz + imported.Odsetki_Nfal_Pz + imported.Koszty_Poprzedniej_Egzekucji_Pz;

            return result;
        }
    }
}
