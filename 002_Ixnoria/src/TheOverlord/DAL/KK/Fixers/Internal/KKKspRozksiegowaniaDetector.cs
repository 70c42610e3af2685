/*
 * Classifies cash-book rows as re-postings by the start of their operation text. For each one it
 * pulls the number and year of the entry it points to out of that text, then links it to the entry
 * it really targets. Detect runs three passes over one shared list: it normalises the text, fills
 * in the re-posting data, then resolves the links. The last pass reads IsRozksiegowanie on other
 * rows, so it must wait until the second pass has covered every row.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Internal
{
    internal class KKKspRozksiegowaniaDetector
    {
        private static readonly string ROZLICZENIE_POZYCJI_BEGINNING = "Rozliczenie kasowe pozycji ";
        private static readonly string ROZLICZENIE_STORNA_POZYCJI_BEGINNING = "Rozliczenie kasowe storna pozycji ";
        private static readonly string ROZLICZENIE_ZALICZKI_BEGINNING = "Rozliczenie zaliczki ";
        private static readonly string ROZLICZENIE_SALDA_POZYCJI_BEGINNING = "Rozliczenie salda pozycji ";
        private static readonly string STORNO_POZYCJI_BEGINNING = "Stornowa pozycję kasową ";

        /// <summary>
        /// Maps each re-posting type to the text prefix that marks it. None of the five prefixes
        /// starts another, so a row's text can match at most one of them.
        /// </summary>
        private static readonly Dictionary<ETypRozksiegowania, string> TYPY_ROZKSIEGOWANIA_DIC;

        static KKKspRozksiegowaniaDetector()
        {
            TYPY_ROZKSIEGOWANIA_DIC = new Dictionary<ETypRozksiegowania, string>()
            {
                { ETypRozksiegowania.RozliczeniePozycji, ROZLICZENIE_POZYCJI_BEGINNING },
                { ETypRozksiegowania.RozliczenieStornaPozycji, ROZLICZENIE_STORNA_POZYCJI_BEGINNING },
                { ETypRozksiegowania.RozliczenieZaliczki, ROZLICZENIE_ZALICZKI_BEGINNING },
                { ETypRozksiegowania.StornoPozycji, STORNO_POZYCJI_BEGINNING },
                { ETypRozksiegowania.RozliczenieSaldaPozycji, ROZLICZENIE_SALDA_POZYCJI_BEGINNING }
            };
        }

        /// <summary>
        /// Returns wrappers around the input rows in their original order. Re-posting rows carry
        /// their parsed reference and resolved target, and any targets of a storno re-posting are
        /// flagged as stornoed.
        /// </summary>
        public List<FixerPOCO_KsiegaPienieznaWithRozksiegowanie> Detect(IEnumerable<FixerPOCO_KsiegaPieniezna> input)
        {
            var result = input.Select(x => new FixerPOCO_KsiegaPienieznaWithRozksiegowanie(x)).ToList();

            foreach (var item in result)
            {
                // StartsWith in the next pass would throw on a null text, so null becomes an empty
                // string, which matches no prefix.
                item.Tresc_operacji = item.Tresc_operacji ?? string.Empty;
            }

            foreach (var item in result)
            {
                FillRozksiegowaniaData(item);
            }

            foreach (var item in result)
            {
                FillRozksiegowanePozycje(item, result);
            }

            return result;
        }

        private void FillRozksiegowaniaData(FixerPOCO_KsiegaPienieznaWithRozksiegowanie row)
        {
            var isRozksiegowaniaPozycjiKasowej = false;

            row.IsRozksiegowanie = false;

            var typRozksiegowania = ETypRozksiegowania.BRAK;

            foreach (var typRozksiegowaniDic in TYPY_ROZKSIEGOWANIA_DIC)
            {
                var isThisRozksiegowanie = row.Tresc_operacji.StartsWith(typRozksiegowaniDic.Value);

                if (isThisRozksiegowanie)
                {
                    isRozksiegowaniaPozycjiKasowej = true;
                    typRozksiegowania = typRozksiegowaniDic.Key;
                    break;
                }
            }

            if (isRozksiegowaniaPozycjiKasowej)
            {
                var textToCheck = row.Tresc_operacji;
                var sb = new StringBuilder();

                // Every digit and slash in the whole text is kept, not just those after the
                // prefix. So "Rozliczenie kasowe pozycji 15/2023" reduces to "15/2023".
                foreach (var c in textToCheck)
                {
                    if (char.IsDigit(c) || '/'.Equals(c))
                    {
                        sb.Append(c);
                    }
                }

                textToCheck = sb.ToString();
                var numerPozKasowejPRaspl = textToCheck.Split('/');

                // The reduced text must split into exactly two parts. Text with no slash, or with
                // two or more, leaves the row unmarked as a re-posting.
                var checkValid = textToCheck.Contains("/") && numerPozKasowejPRaspl.Length == 2;

                if (checkValid)
                {
                    var numerPozKasowej = numerPozKasowejPRaspl[0];
                    int dwieCyfryRoku;

                    if (numerPozKasowejPRaspl[1] != null && numerPozKasowejPRaspl[1].Length >= 2)
                    {
                        // Only the last two digits after the slash are kept, so "2023" yields 23
                        // and "23" yields 23.
                        var dwieCyfryRokuStr = numerPozKasowejPRaspl[1].Substring(numerPozKasowejPRaspl[1].Length - 2, 2);
                        int.TryParse(dwieCyfryRokuStr, out dwieCyfryRoku);
                    }
                    else
                    {
                        // A year part shorter than two characters, such as the empty part in
                        // "15/", gives year 0.
                        dwieCyfryRoku = 0;
                    }

                    // If the number part cannot be parsed, TryParse leaves 0, and the row still
                    // counts as a re-posting that refers to entry 0.
                    int.TryParse(numerPozKasowej, out var numerPozKasowejInt);

                    row.RozksiegowanaPozycja_Directly_NumerKsiegi = numerPozKasowejInt;
                    row.RozksiegowanaPozycja_Directly_DwieOstatnieCyfryRokuKsiegi = dwieCyfryRoku;
                    row.Kto_wplaca = EKtoWplacaKK.Rozksiegowanie;
                    row.IsRozksiegowanie = true;
                    row.TypRozksiegowania = typRozksiegowania;
                }
            }
        }

        private void FillRozksiegowanePozycje(FixerPOCO_KsiegaPienieznaWithRozksiegowanie row, IEnumerable<FixerPOCO_KsiegaPienieznaWithRozksiegowanie> allKsp)
        {
            if (row.IsRozksiegowanie)
            {
                // A fresh visited list is used for each row, so separate rows never share chain
                // state.
                row.RozksiegowanaPozycja_Truly = FindActualKsp(row, allKsp, new List<FixerPOCO_KsiegaPienieznaWithRozksiegowanie>());

                // The target is flagged only for a storno re-posting that actually resolved to an
                // entry.
                var isActuallyStorno = row.TypRozksiegowania == ETypRozksiegowania.StornoPozycji
                    && row.RozksiegowanaPozycja_Truly != null;

                if (isActuallyStorno)
                {
                    row.RozksiegowanaPozycja_Truly.IsPozycjaStornowana = true;
                }
            }
        }

        /// <summary>
        /// Finds the first row whose number matches and whose two-digit year matches. If that row
        /// is itself a re-posting, the search follows its reference in turn. Each row it finds goes
        /// into checkedKsps and is skipped on later steps, so a chain that loops back ends instead
        /// of recursing forever. If any link finds nothing, the whole result is null.
        /// </summary>
        private FixerPOCO_KsiegaPienieznaWithRozksiegowanie FindActualKsp(FixerPOCO_KsiegaPienieznaWithRozksiegowanie rozksiegowanie, IEnumerable<FixerPOCO_KsiegaPienieznaWithRozksiegowanie> allKsp, List<FixerPOCO_KsiegaPienieznaWithRozksiegowanie> checkedKsps)
        {
            var ksp = allKsp.FirstOrDefault(x =>
                x.NumerKsiegi == rozksiegowanie.RozksiegowanaPozycja_Directly_NumerKsiegi &&
                GetDwieCyfryRoku(x.RokKsiegi) == rozksiegowanie.RozksiegowanaPozycja_Directly_DwieOstatnieCyfryRokuKsiegi &&
                !checkedKsps.Contains(x)
            );

            if (ksp != null)
            {
                checkedKsps.Add(ksp);

                if (ksp.IsRozksiegowanie)
                {
                    ksp = FindActualKsp(ksp, allKsp, checkedKsps);
                }
            }

            return ksp;
        }

        /// <summary>
        /// Reduces a full year to its last two digits, so 2023 gives 23. A null year gives 0, so it
        /// matches references whose year part parsed as 0 or was too short.
        /// </summary>
        private int GetDwieCyfryRoku(int? rok)
        {
            int result = 0;
            if (rok != null)
            {
                var rokStrA = rok.Value.ToString();
                rokStrA = rokStrA.Substring(rokStrA.Length - 2);
                result = int.Parse(rokStrA);
            }

            return result;
        }
    }
}
