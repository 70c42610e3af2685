/*
 * Matches each KSP entry of one case, and each Porta record tied to it, to a person of that case
 * and reports which person the record should point to. Detect passes every input to Process.
 * Process first rewrites each case person's type in place and keeps only name-change and
 * person-removal history entries. It then walks the KSP entries, running ProcessSingleKsp on each
 * entry and ProcessSinglePorta on that entry's Porta records. Both per-record methods try a fixed
 * sequence of matching rules, return the first hit as a FixerResult, and end with an
 * unidentified-entry result; court payments get a name built by ProcessSadName.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KK.Fixers.Public;
using Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Internal
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of Detect calls. The only state that
    /// changes is the TypOsoby value of the caller's person objects, which Process overwrites.
    /// </summary>
    internal class KKKspPortaErrorDetector : ILoggable
    {
        public KKKspPortaErrorDetector()
        {
        }

        /// <summary>
        /// Returns a result whose KspPortaIssues list holds one FixerResult for each record a rule
        /// reports on; records for which a rule returns null are left out. The arguments are passed
        /// on to Process in a different order from this signature.
        /// </summary>
        public KKKspPortaIssuesDetectorResult Detect(
            IEnumerable<FixerPOCO_DluzWierz> osobyInSprawa, IEnumerable<FixerPOCO_KsiegaPieniezna> allKspInSprawa,
            IEnumerable<FixerPOCO_OsobaInKsp> osobyInKsp, IEnumerable<FixerPOCO_Porta> allPortaInSprawa,
            IEnumerable<FixerPOCO_OsobaInPorta> osobyInPorta, IEnumerable<FixerPOCO_HistoriaZmian> historiaZmianDanychInSprawa)
        {
            var results = Process(osobyInSprawa, osobyInKsp, osobyInPorta, historiaZmianDanychInSprawa, allKspInSprawa, allPortaInSprawa);

            var result = new KKKspPortaIssuesDetectorResult()
            {
                KspPortaIssues = results,
            };

            return result;
        }

        /// <summary>
        /// Results come out grouped by KSP entry, in the order of ksp: first the entry's own
        /// result, if any, then the results for its Porta records in the order of porta. A Porta
        /// record whose Id_ksiega matches no KSP entry is never examined.
        /// </summary>
        private List<FixerResult> Process(
            IEnumerable<FixerPOCO_DluzWierz> osobyInSprawa, IEnumerable<FixerPOCO_OsobaInKsp> osobyInKsp,
            IEnumerable<FixerPOCO_OsobaInPorta> osobyInPorta, IEnumerable<FixerPOCO_HistoriaZmian> historiaZmianDanych,
            IEnumerable<FixerPOCO_KsiegaPieniezna> ksp, IEnumerable<FixerPOCO_Porta> porta)
        {
            // Only porta is replaced by an empty array when null; every other sequence is
            // enumerated as given.
            porta = porta ?? Array.Empty<FixerPOCO_Porta>();

            // Writes the normalised type back into the caller's objects. Afterwards every person
            // holds Sad, Wierzyciel or Dluznik, the same three values GetTypOsoby(wpis.Kto_wplaca)
            // can produce, so the type comparisons in ProcessSingleKsp line up.
            foreach (var item in osobyInSprawa)
            {
                item.TypOsoby = GetTypOsoby(item.TypOsoby);
            }

            // Keeps history entries of type Zmiana with subtype Nazwa1 or Nazwa2, plus all
            // UsuniecieOsoby entries; every other change is dropped. ToList builds each processor
            // once, and the same list is shared by every KSP and Porta record below.
            var zmianyProcessors = historiaZmianDanych.Select(x => new HistoriaZmianDanychOsobowychProcessor(x)).Where(x =>
            (x.ChangeType == HistoriaZmianDanychOsobowychProcessor.EChangeType.Zmiana &&
            (HistoriaZmianDanychOsobowychProcessor.EChangeSubType.Nazwa1.Equals(x.ChangeSubType) ||
            HistoriaZmianDanychOsobowychProcessor.EChangeSubType.Nazwa2.Equals(x.ChangeSubType)))
            || HistoriaZmianDanychOsobowychProcessor.EChangeType.UsuniecieOsoby.Equals(x.ChangeType)).ToList();

            List<FixerResult> results = new List<FixerResult>();

            foreach (var wpis in ksp)
            {
                // Selects the Porta records whose Id_ksiega equals this entry's
                // ID_ksiega_pieniezna. The whole porta sequence is scanned again for every KSP
                // entry.
                var portaRecords = porta.Where(x => x.Id_ksiega.Equals(wpis.ID_ksiega_pieniezna)).ToList();

                // process ksp

                var kspProcessResult = ProcessSingleKsp(wpis, osobyInSprawa, osobyInKsp, zmianyProcessors);
                // ProcessSingleKsp returns null when the entry is a Rozksiegowanie or already
                // points at the right person with the same text, so nothing is reported for it.
                if (kspProcessResult != null)
                {
                    results.Add(kspProcessResult);
                }
                // process porta

                foreach (var portaRecord in portaRecords)
                {
                    // Porta records are matched against the same normalised people and filtered
                    // history as the KSP entry, but without a type filter.
                    var result = ProcessSinglePorta(osobyInSprawa, zmianyProcessors, portaRecord, osobyInPorta);
                    if (result != null)
                    {
                        results.Add(result);
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Counts how often each character occurs, despite the method name. For example, "anna"
        /// gives a→2 and n→2.
        /// </summary>
        private Dictionary<char, int> GetRepeatedWords(char[] trescSymbols)
        {
            Dictionary<char, int> dict = new Dictionary<char, int>();
            for (int i = 0; i < trescSymbols.Length; i++)
            {
                if (dict.ContainsKey(trescSymbols[i]))
                {
                    var val = dict[trescSymbols[i]];
                    dict[trescSymbols[i]] = val + 1;
                }
                else
                {
                    dict.Add(trescSymbols[i], 1);
                }
            }
            return dict;
        }

        /// <summary>
        /// Picks the candidate name whose character counts agree best with trescOperacji and
        /// returns its position. The score is the number of characters, drawn from all candidates
        /// together, whose count in the candidate equals their count in the text. Example: text
        /// "ann" with candidates "ann" and "anna" gives the character set {a, n} and text counts a1
        /// n2. "ann" has a1 n2 and scores 2, while "anna" has a2 n2 and scores 1, so 0 is returned.
        /// </summary>
        private int GetCorrectPersonIndex(string trescOperacji, List<string> osobyMatched)
        {
            List<char> trescOperacjiItems = trescOperacji.ToCharArray().ToList();

            var trescOperacjiCharArray = trescOperacji.ToCharArray();
            var trescOperacjiDict = GetRepeatedWords(trescOperacjiCharArray);
            var universalDictionary = new Dictionary<char, int>();

            // Null names are dropped before scoring, so the returned index refers to this filtered
            // list.
            osobyMatched = osobyMatched.Where(x => x != null).ToList();

            // Collects every character that appears in any candidate, each with a zero count. This
            // fixed character set is what every candidate is scored over.
            foreach (var item in osobyMatched)
            {
                var itemCharArray = item.ToCharArray();
                for (int i = 0; i < itemCharArray.Length; i++)
                {
                    if (!universalDictionary.ContainsKey(itemCharArray[i]))
                    {
                        universalDictionary.Add(itemCharArray[i], 0);
                    }
                }
            }

            // Counts for the operation text, limited to the shared character set. A character
            // missing from the text keeps 0, and a character of the text that no candidate
            // contains is ignored.
            var allWordsDictionary = new Dictionary<char, int>(universalDictionary);

            foreach (char key in universalDictionary.Keys)
            {
                if (trescOperacjiDict.ContainsKey(key))
                {
                    allWordsDictionary[key] = trescOperacjiDict[key];
                }
            }

            var dicts = new List<Dictionary<char, int>>();

            foreach (var item in osobyMatched)
            {
                var itemCharArray = item.ToCharArray();
                var itemDictionary = GetRepeatedWords(itemCharArray);

                // Each candidate gets a count over the same character set, with 0 for characters
                // it lacks. This makes an absent character match an absent character in the text.
                var allWordsItemDictionary = new Dictionary<char, int>(universalDictionary);

                foreach (char key in universalDictionary.Keys)
                {
                    if (itemDictionary.ContainsKey(key))
                    {
                        allWordsItemDictionary[key] = itemDictionary[key];
                    }
                }

                dicts.Add(allWordsItemDictionary);
            }

            // For each candidate, pairs every character with (count in text, count in candidate).
            // Both dictionaries share the same keys, so the lookup into allWordsDictionary always
            // succeeds.
            var zippedDiffs = new List<Dictionary<char, (int, int)>>();

            foreach (var item in dicts)
            {
                var dictZip = new Dictionary<char, (int, int)>();
                foreach (var kvpItem in item)
                {
                    var val = allWordsDictionary[kvpItem.Key];
                    dictZip.Add(kvpItem.Key, (val, kvpItem.Value));
                }
                zippedDiffs.Add(dictZip);
            }

            // A character scores 1 only on exactly equal counts. Comparison is per char value, so
            // upper and lower case letters are counted separately.
            List<int> scores = new List<int>();
            foreach (var item in zippedDiffs)
            {
                int sum = 0;
                foreach (var kvpItem in item)
                {
                    if (kvpItem.Value.Item1 == kvpItem.Value.Item2)
                        sum += 1;
                }
                scores.Add(sum);
            }
            // IndexOf returns the first occurrence of the highest score, so a tie goes to the
            // candidate that came earliest.
            var maxValue = scores.IndexOf(scores.Max());

            return maxValue;
        }

        /// <summary>
        /// Rules in order, the first hit wins: id match; name containment; the osobyInKsp link;
        /// court payment; the only person of that type; a removed person; a scored AreMatching
        /// candidate; the chain of name changes; otherwise unidentified. Every rule except the
        /// court and removal rules also requires the person's type to equal the type derived from
        /// Kto_wplaca.
        /// </summary>
        private FixerResult ProcessSingleKsp(FixerPOCO_KsiegaPieniezna wpis, IEnumerable<FixerPOCO_DluzWierz> osobyInSprawa, IEnumerable<FixerPOCO_OsobaInKsp> osobyInKsp, IEnumerable<HistoriaZmianDanychOsobowychProcessor> historiaZmianProcessors)
        {
            // The trimmed text is used for matching, while every result stores the raw
            // Tresc_operacji as OldImieNazwisko. The scoring and change-chain steps further down
            // also start from the raw text.
            string trescOperacji = wpis.Tresc_operacji.Trim();
            EKtoWplacaType typOsoby = GetTypOsoby(wpis.Kto_wplaca);

            // Entries marked IsRozksiegowanie skip every rule and fall through to the final return
            // null.
            if (!wpis.IsRozksiegowanie)
            {
                // Both ids must be positive, so an entry with a zero or negative
                // Id_osoba_wplacajaca can never match by id and moves on to the name rules.
                Func<FixerPOCO_DluzWierz, bool> exactPredicate1 = x =>
                    x.ID_osoby == wpis.Id_osoba_wplacajaca &&
                    x.ID_osoby > 0 && wpis.Id_osoba_wplacajaca > 0 &&
                    x.TypOsoby.Equals(typOsoby);

                Func<FixerPOCO_DluzWierz, bool> exactPredicate2 = x => x.ImieNazwisko.DeepContains(trescOperacji, false) && x.TypOsoby.Equals(typOsoby);
                Func<FixerPOCO_DluzWierz, bool> exactPredicate3 = x => x.ImieNazwisko.AreMatching(trescOperacji, true) && x.TypOsoby.Equals(typOsoby);
                if (osobyInSprawa.Any(exactPredicate1))
                {
                    var correctOsoba = osobyInSprawa.First(exactPredicate1);

                    // If the trimmed text is exactly the person's name, the entry is treated as
                    // correct and null is returned. The later rules are not tried.
                    if (!trescOperacji.Equals(correctOsoba.ImieNazwisko))
                        return new FixerResult()
                        {
                            ID = wpis.ID_ksiega_pieniezna,
                            NewIdOsoby = correctOsoba.ID_osoby,
                            NewImieNazwisko = correctOsoba.ImieNazwisko,
                            Status = FixerResult.EStatus.FixedWpis,
                            Type = FixerResult.EType.Ksp,
                            OldIdOsoby = wpis.Id_osoba_wplacajaca,
                            OldImieNazwisko = wpis.Tresc_operacji
                        };
                    else return null;
                }
                else if (osobyInSprawa.Any(exactPredicate2))
                {
                    // When several people satisfy the containment test, the first one in
                    // osobyInSprawa order is taken, with no scoring.
                    var correctOsoba = osobyInSprawa.First(exactPredicate2);

                    return new FixerResult()
                    {
                        ID = wpis.ID_ksiega_pieniezna,
                        NewImieNazwisko = correctOsoba.ImieNazwisko,
                        NewIdOsoby = correctOsoba.ID_osoby,
                        Status = FixerResult.EStatus.FixedWpis,
                        Type = FixerResult.EType.Ksp,
                        OldIdOsoby = wpis.Id_osoba_wplacajaca,
                        OldImieNazwisko = wpis.Tresc_operacji
                    };
                }
                else
                {
                    // Uses the first osobyInKsp item whose ID_Ksp contains this entry's id. A
                    // person is then sought whose name passes DeepContains against that linked
                    // name; if there is none, the code continues with the next rules.
                    var osobaInKsp = osobyInKsp.FirstOrDefault(x => x.ID_Ksp.Contains(wpis.ID_ksiega_pieniezna));
                    if (osobaInKsp != null)
                    {
                        Func<FixerPOCO_DluzWierz, bool> exactPredicate4 = x => x.ImieNazwisko.DeepContains(osobaInKsp.ImieNazwisko, false) && x.TypOsoby.Equals(typOsoby);
                        if (osobyInSprawa.Any(exactPredicate4))
                        {
                            var correctOsoba = osobyInSprawa.First(exactPredicate4);

                            return new FixerResult()
                            {
                                ID = wpis.ID_ksiega_pieniezna,
                                NewImieNazwisko = correctOsoba.ImieNazwisko,
                                NewIdOsoby = correctOsoba.ID_osoby,
                                Status = FixerResult.EStatus.FixedWpis,
                                Type = FixerResult.EType.Ksp,
                                OldIdOsoby = wpis.Id_osoba_wplacajaca,
                                OldImieNazwisko = wpis.Tresc_operacji
                            };
                        }
                    }

                    //czy jest sad?
                    if (typOsoby == EKtoWplacaType.Sad)
                    {
                        // Every court-type entry that reaches this point returns here with id -1
                        // and a name built from the text. The later rules therefore only ever see
                        // Wierzyciel or Dluznik entries.
                        var newName = ProcessSadName(trescOperacji);
                        return new FixerResult()
                        {
                            ID = wpis.ID_ksiega_pieniezna,
                            NewImieNazwisko = newName,
                            NewIdOsoby = -1,
                            Status = FixerResult.EStatus.WpisKspZWplataSaduKtoregoNieMaWSprawie,
                            Type = FixerResult.EType.Ksp,
                            OldIdOsoby = wpis.Id_osoba_wplacajaca,
                            OldImieNazwisko = wpis.Tresc_operacji
                        };
                    }

                    // Used only if exactly one person has this type and the history holds no
                    // removal of someone of this type. For example, with two debtors in the case,
                    // or one debtor plus a removed debtor, the rule is skipped.
                    Func<FixerPOCO_DluzWierz, bool> exactPredicate5 = x => x.TypOsoby == typOsoby;
                    if (osobyInSprawa.Where(exactPredicate5).Count() == 1 && !historiaZmianProcessors.Any(x => x.ChangeType == HistoriaZmianDanychOsobowychProcessor.EChangeType.UsuniecieOsoby
                    && typOsoby.Equals(x.OsobaType)))
                    {
                        var correctOsoba = osobyInSprawa.First(exactPredicate5);

                        return new FixerResult()
                        {
                            ID = wpis.ID_ksiega_pieniezna,
                            NewImieNazwisko = correctOsoba.ImieNazwisko,
                            NewIdOsoby = correctOsoba.ID_osoby,
                            Status = FixerResult.EStatus.FixedWpis,
                            Type = FixerResult.EType.Ksp,
                            OldIdOsoby = wpis.Id_osoba_wplacajaca,
                            OldImieNazwisko = wpis.Tresc_operacji
                        };
                    }

                    // A removed person whose stored name contains the text yields
                    // OsobaUsunietaZeSprawy with id -1. This check runs before the fuzzy
                    // AreMatching rule.
                    Func<HistoriaZmianDanychOsobowychProcessor, bool> predicate1 = x => x.ChangeType == HistoriaZmianDanychOsobowychProcessor.EChangeType.UsuniecieOsoby
                    && x.ImieNazwiskoLubNazwa.DeepContains(trescOperacji, false);

                    if (historiaZmianProcessors.Any(predicate1))
                    {
                        var removeChange = historiaZmianProcessors.First(predicate1);
                        return new FixerResult()
                        {
                            ID = wpis.ID_ksiega_pieniezna,
                            NewImieNazwisko = removeChange.ImieNazwiskoLubNazwa,
                            NewIdOsoby = -1,
                            Status = FixerResult.EStatus.OsobaUsunietaZeSprawy,
                            Type = FixerResult.EType.Ksp,
                            OldIdOsoby = wpis.Id_osoba_wplacajaca,
                            OldImieNazwisko = wpis.Tresc_operacji
                        };
                    }
                    else if (osobyInSprawa.Any(exactPredicate3))
                    {
                        // Several people can pass AreMatching, so their names are scored by
                        // GetCorrectPersonIndex. The chosen index is then applied to the same
                        // filter re-enumerated in the same order.
                        var multipleCorrectDluzniks = osobyInSprawa.Where(exactPredicate3)
                            .Select(x => x.ImieNazwisko)
                            .ToList();

                        int index = GetCorrectPersonIndex(wpis.Tresc_operacji, multipleCorrectDluzniks);

                        var correctOsoba = osobyInSprawa.Where(exactPredicate3).ElementAt(index);

                        return new FixerResult()
                        {
                            ID = wpis.ID_ksiega_pieniezna,
                            NewImieNazwisko = correctOsoba.ImieNazwisko,
                            NewIdOsoby = correctOsoba.ID_osoby,
                            Status = FixerResult.EStatus.FixedWpis,
                            Type = FixerResult.EType.Ksp,
                            OldIdOsoby = wpis.Id_osoba_wplacajaca,
                            OldImieNazwisko = wpis.Tresc_operacji
                        };
                    }

                    // Follows the filtered history starting from the raw text, applying each
                    // matching change in turn to reach a current name.
                    string currentNazwa = wpis.Tresc_operacji;
                    var multipleChangeProcessors = historiaZmianProcessors.Select(x => x).ToList();

                    // The lambda captures currentNazwa rather than its value, so every Any and
                    // First call below uses the name produced by the previous step. This lets a
                    // chain of successive changes be followed.
                    Func<HistoriaZmianDanychOsobowychProcessor, bool> predicate5 = x => x.ImieNazwiskoLubNazwa.DeepContains(currentNazwa, false);

                    while (multipleChangeProcessors.Any(predicate5))
                    {
                        var matchingChange = multipleChangeProcessors.First(predicate5);
                        // Each used change is removed, so the loop runs at most once per history
                        // entry and always ends.
                        multipleChangeProcessors.Remove(matchingChange);

                        // With no old value the change only adds a part: Nazwa1 appends NewValue
                        // after the stored name and Nazwa2 puts it in front. Any other subtype,
                        // such as a removal entry, leaves currentNazwa unchanged.
                        if (string.IsNullOrWhiteSpace(matchingChange.OldValue))
                        {
                            //rename
                            if (HistoriaZmianDanychOsobowychProcessor.EChangeSubType.Nazwa1.Equals(matchingChange.ChangeSubType))
                            {
                                currentNazwa = matchingChange.ImieNazwiskoLubNazwa + " " + matchingChange.NewValue;
                            }
                            else if (HistoriaZmianDanychOsobowychProcessor.EChangeSubType.Nazwa2.Equals(matchingChange.ChangeSubType))
                            {
                                currentNazwa = matchingChange.NewValue + " " + matchingChange.ImieNazwiskoLubNazwa;
                            }
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(matchingChange.NewValue))
                            {
                                // When there is an old value but no new one, the old part is
                                // deleted and the rest trimmed. For example, stored "AB CD" with
                                // OldValue "AB" becomes "CD".
                                currentNazwa = matchingChange.ImieNazwiskoLubNazwa.Replace(matchingChange.OldValue, string.Empty).Trim();
                            }
                            else
                            {
                                // Replaces the old part with the new one. For example, stored "AB
                                // CD" with OldValue "AB" and NewValue "EF" gives "EF CD".
                                currentNazwa = matchingChange.ImieNazwiskoLubNazwa.Replace(matchingChange.OldValue, matchingChange.NewValue);
                            }
                        }

                        // After every step, the person list is checked for the updated name with
                        // the entry's type; the first hit ends the search.
                        var changedOsoba = osobyInSprawa.FirstOrDefault(x => x.ImieNazwisko.DeepContains(currentNazwa, false) && x.TypOsoby.Equals(typOsoby));

                        if (changedOsoba != null)
                            return new FixerResult()
                            {
                                ID = wpis.ID_ksiega_pieniezna,
                                NewImieNazwisko = changedOsoba.ImieNazwisko,
                                NewIdOsoby = changedOsoba.ID_osoby,
                                Status = FixerResult.EStatus.FixedWpis,
                                Type = FixerResult.EType.Ksp,
                                OldIdOsoby = wpis.Id_osoba_wplacajaca,
                                OldImieNazwisko = wpis.Tresc_operacji
                            };
                    }

                    // When no rule matched, the entry keeps its current id and is marked
                    // NiezidentyfikowanyWpis with a fixed placeholder name.
                    return new FixerResult()
                    {
                        ID = wpis.ID_ksiega_pieniezna,
                        NewImieNazwisko = "NIEZIDENTYFIKOWANY WPIS",
                        NewIdOsoby = wpis.Id_osoba_wplacajaca,
                        Status = FixerResult.EStatus.NiezidentyfikowanyWpis,
                        Type = FixerResult.EType.Ksp,
                        OldIdOsoby = wpis.Id_osoba_wplacajaca,
                        OldImieNazwisko = wpis.Tresc_operacji
                    };
                }

            }

            return null;
        }

        /// <summary>
        /// Same idea as ProcessSingleKsp, for one Porta record. Differences: the name comes from
        /// the two Odbiorca fields, no rule checks the person type, the removal check comes before
        /// the osobyInPorta link, there is no court rule, and an extra scoring pass runs over the
        /// history before giving up.
        /// </summary>
        private FixerResult ProcessSinglePorta(IEnumerable<FixerPOCO_DluzWierz> osoby, IEnumerable<HistoriaZmianDanychOsobowychProcessor> historiaZmianProcessors,
            FixerPOCO_Porta portaRecord, IEnumerable<FixerPOCO_OsobaInPorta> osobyInPorta)
        {
            // Builds the name as nazwa2 then nazwa1, with nulls treated as empty and each part
            // trimmed. For example, nazwa2 "AB " and nazwa1 null give "AB"; both empty give an
            // empty string.
            string staraNazwaPorta = ((portaRecord.Odbiorca_nazwa2 ?? string.Empty).Trim() + " " + (portaRecord.Odbiorca_nazwa1 ?? string.Empty).Trim()).Trim();

            // These predicates take FixerPOCO_Osoba but are applied to FixerPOCO_DluzWierz items,
            // which compiles because Func is contravariant in its input. Unlike the KSP rule, an
            // id match needs no positive id and always returns a result, even when the names
            // already agree.
            Func<FixerPOCO_Osoba, bool> exactPredicate1 = x => x.ID_osoby == portaRecord.Id_osoba;
            Func<FixerPOCO_Osoba, bool> exactPredicate2 = x => x.ImieNazwisko.DeepContains(staraNazwaPorta, false);
            Func<FixerPOCO_Osoba, bool> exactPredicate3 = x => x.ImieNazwisko.AreMatching(staraNazwaPorta, true);

            if (osoby.Any(exactPredicate1))
            {
                var correctOsoba = osoby.First(exactPredicate1);

                return new FixerResult()
                {
                    ID = portaRecord.Id_Porta,
                    NewImieNazwisko = correctOsoba.ImieNazwisko,
                    NewIdOsoby = correctOsoba.ID_osoby,
                    Status = FixerResult.EStatus.FixedWpis,
                    Type = FixerResult.EType.Porta,
                    OldIdOsoby = portaRecord.Id_osoba,
                    OldImieNazwisko = staraNazwaPorta
                };
            }
            else if (osoby.Any(exactPredicate2))
            {
                var correctOsoba = osoby.First(exactPredicate2);

                return new FixerResult()
                {
                    ID = portaRecord.Id_Porta,
                    NewImieNazwisko = correctOsoba.ImieNazwisko,
                    NewIdOsoby = correctOsoba.ID_osoby,
                    Status = FixerResult.EStatus.FixedWpis,
                    Type = FixerResult.EType.Porta,
                    OldIdOsoby = portaRecord.Id_osoba,
                    OldImieNazwisko = staraNazwaPorta
                };
            }
            else
            {
                // A removed person whose stored name contains the Porta name yields
                // OsobaUsunietaZeSprawy with id -1, before the osobyInPorta link is consulted.
                Func<HistoriaZmianDanychOsobowychProcessor, bool> predicate1 = x => x.ChangeType == HistoriaZmianDanychOsobowychProcessor.EChangeType.UsuniecieOsoby
                       && x.ImieNazwiskoLubNazwa.DeepContains(staraNazwaPorta, false);

                if (historiaZmianProcessors.Any(predicate1))
                {
                    var removeChange = historiaZmianProcessors.First(predicate1);
                    return new FixerResult()
                    {
                        ID = portaRecord.Id_Porta,
                        NewImieNazwisko = removeChange.ImieNazwiskoLubNazwa,
                        NewIdOsoby = -1,
                        Status = FixerResult.EStatus.OsobaUsunietaZeSprawy,
                        Type = FixerResult.EType.Porta,
                        OldIdOsoby = portaRecord.Id_osoba,
                        OldImieNazwisko = staraNazwaPorta
                    };
                }
                else
                {
                    // Uses the first osobyInPorta item whose ID_Porta contains this record's id. A
                    // case person whose name passes DeepContains against that linked name is then
                    // sought.
                    var osobaInPorta = osobyInPorta.FirstOrDefault(x => x.ID_Porta.Contains(portaRecord.Id_Porta));
                    if (osobaInPorta != null)
                    {
                        Func<FixerPOCO_Osoba, bool> exactPredicate4 = x => x.ImieNazwisko.DeepContains(osobaInPorta.ImieNazwisko, false);
                        if (osoby.Any(exactPredicate4))
                        {
                            var correctOsoba = osoby.First(exactPredicate4);

                            return new FixerResult()
                            {
                                ID = portaRecord.Id_Porta,
                                NewImieNazwisko = correctOsoba.ImieNazwisko,
                                NewIdOsoby = correctOsoba.ID_osoby,
                                Status = FixerResult.EStatus.FixedWpis,
                                Type = FixerResult.EType.Porta,
                                OldIdOsoby = portaRecord.Id_osoba,
                                OldImieNazwisko = staraNazwaPorta
                            };
                        }
                    }

                    if (osoby.Any(exactPredicate3))
                    {
                        var multipleCorrectOsoby = osoby.Where(exactPredicate3).ToList();

                        // The candidates are materialised once, so the index from
                        // GetCorrectPersonIndex is read from the same list the names came from.
                        int index = GetCorrectPersonIndex(staraNazwaPorta, multipleCorrectOsoby.Select(x => x.ImieNazwisko).ToList());

                        var correctOsoba = multipleCorrectOsoby.ElementAt(index);

                        return new FixerResult()
                        {
                            ID = portaRecord.Id_Porta,
                            NewImieNazwisko = correctOsoba.ImieNazwisko,
                            NewIdOsoby = correctOsoba.ID_osoby,
                            Status = FixerResult.EStatus.FixedWpis,
                            Type = FixerResult.EType.Porta,
                            OldIdOsoby = portaRecord.Id_osoba,
                            OldImieNazwisko = staraNazwaPorta
                        };
                    }

                    // Same chain-following walk as in ProcessSingleKsp, with the same closure over
                    // currentNazwa, but without a type filter when looking for the person.
                    string currentNazwa = staraNazwaPorta;
                    var multipleChangeProcessors = historiaZmianProcessors.Select(x => x).ToList();

                    Func<HistoriaZmianDanychOsobowychProcessor, bool> predicate5 = x => x.ImieNazwiskoLubNazwa.DeepContains(currentNazwa, false);

                    while (multipleChangeProcessors.Any(predicate5))
                    {
                        var matchingChange = multipleChangeProcessors.First(predicate5);
                        multipleChangeProcessors.Remove(matchingChange);

                        if (string.IsNullOrWhiteSpace(matchingChange.OldValue))
                        {
                            //rename
                            if (HistoriaZmianDanychOsobowychProcessor.EChangeSubType.Nazwa1.Equals(matchingChange.ChangeSubType))
                            {
                                currentNazwa = matchingChange.ImieNazwiskoLubNazwa + " " + matchingChange.NewValue;
                            }
                            else if (HistoriaZmianDanychOsobowychProcessor.EChangeSubType.Nazwa2.Equals(matchingChange.ChangeSubType))
                            {
                                currentNazwa = matchingChange.NewValue + " " + matchingChange.ImieNazwiskoLubNazwa;
                            }
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(matchingChange.NewValue))
                            {
                                currentNazwa = matchingChange.ImieNazwiskoLubNazwa.Replace(matchingChange.OldValue, string.Empty).Trim();
                            }
                            else
                            {
                                currentNazwa = matchingChange.ImieNazwiskoLubNazwa.Replace(matchingChange.OldValue, matchingChange.NewValue);
                            }
                        }

                        var changedOsoba = osoby.FirstOrDefault(x => x.ImieNazwisko.DeepContains(currentNazwa, false));
                        if (changedOsoba != null)
                            return new FixerResult()
                            {
                                ID = portaRecord.Id_Porta,
                                NewImieNazwisko = changedOsoba.ImieNazwisko,
                                NewIdOsoby = changedOsoba.ID_osoby,
                                Status = FixerResult.EStatus.FixedWpis,
                                Type = FixerResult.EType.Porta,
                                OldIdOsoby = portaRecord.Id_osoba,
                                OldImieNazwisko = staraNazwaPorta
                            };
                    }

                    //last - guess scoring
                    string currentNazwaOneWord = staraNazwaPorta;

                    // As a last step, the walk restarts from the original Porta name and works
                    // only on the history entries the walk above did not remove. The lambda
                    // captures currentNazwaOneWord, so each pass tests AreMatching against the
                    // name updated in the previous pass.
                    Func<HistoriaZmianDanychOsobowychProcessor, bool> predicate6 = x => x.ImieNazwiskoLubNazwa.AreMatching(currentNazwaOneWord, true);

                    while (multipleChangeProcessors.Any(predicate6))
                    {
                        // The index is scored over the names of all remaining history entries, not
                        // only those passing predicate6, and that entry is removed. The loop
                        // therefore ends after at most one pass per remaining entry.
                        var correctOsobaIndex = GetCorrectPersonIndex(currentNazwaOneWord, multipleChangeProcessors.Select(x => x.ImieNazwiskoLubNazwa).ToList());
                        var matchingChange = multipleChangeProcessors.ElementAt(correctOsobaIndex);
                        multipleChangeProcessors.Remove(matchingChange);

                        if (string.IsNullOrWhiteSpace(matchingChange.OldValue))
                        {
                            //rename
                            if (HistoriaZmianDanychOsobowychProcessor.EChangeSubType.Nazwa1.Equals(matchingChange.ChangeSubType))
                            {
                                currentNazwaOneWord = matchingChange.ImieNazwiskoLubNazwa + " " + matchingChange.NewValue;
                            }
                            else if (HistoriaZmianDanychOsobowychProcessor.EChangeSubType.Nazwa2.Equals(matchingChange.ChangeSubType))
                            {
                                currentNazwaOneWord = matchingChange.NewValue + " " + matchingChange.ImieNazwiskoLubNazwa;
                            }
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(matchingChange.NewValue))
                            {
                                // The null-conditional operators here mean that a history entry
                                // without a stored name sets currentNazwaOneWord to null.
                                currentNazwaOneWord = matchingChange.ImieNazwiskoLubNazwa?.Replace(matchingChange.OldValue ?? string.Empty, string.Empty).Trim();
                            }
                            else
                            {
                                currentNazwaOneWord = matchingChange.ImieNazwiskoLubNazwa?.Replace(matchingChange.OldValue ?? string.Empty, matchingChange.NewValue);
                            }
                        }

                        var changedOsoba = osoby.FirstOrDefault(x => x.ImieNazwisko.DeepContains(currentNazwaOneWord, false));
                        if (changedOsoba != null)
                            return new FixerResult()
                            {
                                ID = portaRecord.Id_Porta,
                                NewImieNazwisko = changedOsoba.ImieNazwisko,
                                NewIdOsoby = changedOsoba.ID_osoby,
                                Status = FixerResult.EStatus.FixedWpis,
                                Type = FixerResult.EType.Porta,
                                OldIdOsoby = portaRecord.Id_osoba,
                                OldImieNazwisko = staraNazwaPorta
                            };
                    }

                    // When nothing matched, the record keeps its current Id_osoba and is marked
                    // NiezidentyfikowanyWpis.
                    return new FixerResult()
                    {
                        ID = portaRecord.Id_Porta,
                        NewImieNazwisko = "NIEZIDENTYFIKOWANY WPIS",
                        NewIdOsoby = portaRecord.Id_osoba,
                        Status = FixerResult.EStatus.NiezidentyfikowanyWpis,
                        Type = FixerResult.EType.Porta,
                        OldIdOsoby = portaRecord.Id_osoba,
                        OldImieNazwisko = staraNazwaPorta
                    };
                }
            }
        }

        /// <summary>
        /// Turns the text of a court payment into a name. It searches a no-whitespace lowercase
        /// copy for fixed markers; each marker picks a part to cut and a prefix to put in front.
        /// ProcessSadNameInternal then rebuilds the words after the cut.
        /// </summary>
        private string ProcessSadName(string trescOperacji)
        {
            string result;
            // The text is cleaned with MakeOnlyDigitsAndLetters, lowercased, and has repeated
            // spaces collapsed. This spaced form keeps the word boundaries that
            // ProcessSadNameInternal uses later.
            string trescOperacjiLowerCase = trescOperacji.MakeOnlyDigitsAndLetters(false, '-');
            trescOperacjiLowerCase = trescOperacjiLowerCase.ToLower().ClearMultipleSpacebars();

            // The no-whitespace copy is used both for marker search and as the body of the name,
            // so markers are found even when the text has spaces inside them.
            string responseNoWhitespaces = trescOperacjiLowerCase.RemoveWhitespaces();

            // The order of checks matters: "wydanedla" is contained in "wydanedlaacc" and "koszt"
            // in "koszty". The longer marker must be tested first, or the shorter one would cut
            // too little.
            if (responseNoWhitespaces.Contains("sygakom") || responseNoWhitespaces.Contains("sygnaturaakt"))
            {
                if (responseNoWhitespaces.Contains("wydanedlaacc"))
                {
                    result = ProcessSadNameInternal(trescOperacjiJustLettersAndDigits: responseNoWhitespaces, trescOperacjiNoWeirdChars: trescOperacjiLowerCase, beginningOfNameToCut: "wydanedlaacc", beginningOfNameToAdd: "Sąd Rejonowy ZZZ");
                }
                else if (responseNoWhitespaces.Contains("wydanedla"))
                {
                    result = ProcessSadNameInternal(trescOperacjiJustLettersAndDigits: responseNoWhitespaces, trescOperacjiNoWeirdChars: trescOperacjiLowerCase, beginningOfNameToCut: "wydanedla", beginningOfNameToAdd: "Sąd Rejonowy ");
                }
                else if (responseNoWhitespaces.Contains("koszty"))
                {
                    result = ProcessSadNameInternal(trescOperacjiJustLettersAndDigits: responseNoWhitespaces, trescOperacjiNoWeirdChars: trescOperacjiLowerCase, beginningOfNameToCut: "koszty", beginningOfNameToAdd: "Sąd Okręgowy ");
                }
                else if (responseNoWhitespaces.Contains("koszt"))
                {
                    result = ProcessSadNameInternal(trescOperacjiJustLettersAndDigits: responseNoWhitespaces, trescOperacjiNoWeirdChars: trescOperacjiLowerCase, beginningOfNameToCut: "koszt", beginningOfNameToAdd: "Sąd Okręgowy ");
                }
                else result = ProcessSadNameInternal(trescOperacjiJustLettersAndDigits: responseNoWhitespaces, trescOperacjiNoWeirdChars: trescOperacjiLowerCase, beginningOfNameToCut: null, beginningOfNameToAdd: string.Empty);
            }
            else
            {
                // Without the signature markers, only a marker at the very start of the spaced
                // text counts. The cut itself is still applied to the no-whitespace copy.
                if (trescOperacjiLowerCase.StartsWith("akonto"))
                {
                    result = ProcessSadNameInternal(trescOperacjiJustLettersAndDigits: responseNoWhitespaces, trescOperacjiNoWeirdChars: trescOperacjiLowerCase, beginningOfNameToCut: "akonto", beginningOfNameToAdd: "Sąd Okręgowy ");
                }
                else if (trescOperacjiLowerCase.StartsWith("garantofundu"))
                {
                    result = ProcessSadNameInternal(trescOperacjiJustLettersAndDigits: responseNoWhitespaces, trescOperacjiNoWeirdChars: trescOperacjiLowerCase, beginningOfNameToCut: "garantofundu", beginningOfNameToAdd: "Sąd Rejonowy ");
                }
                else
                {
                    result = ProcessSadNameInternal(trescOperacjiJustLettersAndDigits: responseNoWhitespaces, trescOperacjiNoWeirdChars: trescOperacjiLowerCase, beginningOfNameToCut: null, beginningOfNameToAdd: string.Empty);
                }
            }

            return result;
        }

        /// <summary>
        /// Cuts everything up to and including the first occurrence of the marker, puts back the
        /// spaces the spaced text had near its end, and joins prefix and words. Callers pass only
        /// markers they found in the text, so IndexOf does not miss.
        /// </summary>
        private string ProcessSadNameInternal(string trescOperacjiJustLettersAndDigits, string trescOperacjiNoWeirdChars, string beginningOfNameToCut, string beginningOfNameToAdd)
        {
            if (!string.IsNullOrWhiteSpace(beginningOfNameToCut))
            {
                trescOperacjiJustLettersAndDigits = trescOperacjiJustLettersAndDigits.Substring(trescOperacjiJustLettersAndDigits.IndexOf(beginningOfNameToCut) + beginningOfNameToCut.Length);
            }

            // Records each whitespace as its distance from the end of the spaced text, smallest
            // first. Counting from the end keeps positions valid after the front of the no-space
            // text has been cut.
            var whitespaceIndexList = new List<int>();
            for (int i = 0; i < trescOperacjiNoWeirdChars.Length; i++)
            {
                char character = trescOperacjiNoWeirdChars[trescOperacjiNoWeirdChars.Length - i - 1];
                if (char.IsWhiteSpace(character))
                {
                    whitespaceIndexList.Add(i);
                }
            }

            // Example: spaced "koszty ab cd" has spaces at distances 2 and 5, and the cut text is
            // "abcd". Distance 2 inserts at index 2, giving "ab cd". Distance 5 then gives index
            // 0, which is skipped. Each insertion lengthens the string, which offsets the spaces
            // already counted in later distances.
            foreach (var item in whitespaceIndexList)
            {
                var index = trescOperacjiJustLettersAndDigits.Length - item;
                // An index of zero or less belongs to a space inside the cut part, so no space is
                // added for it.
                if (index > 0)
                {
                    trescOperacjiJustLettersAndDigits = trescOperacjiJustLettersAndDigits.Insert(index, " ");
                }
            }

            // Words of one character are kept as they are; longer words go through
            // FirstLetterToUpper.
            var splitted = trescOperacjiJustLettersAndDigits.GetWords();

            StringBuilder sb = new StringBuilder();
            // The prefix is followed by one added space. With an empty prefix, the leading space
            // is removed by the final Trim.
            sb.Append(beginningOfNameToAdd + " ");

            foreach (string item in splitted)
            {
                if (item.Length == 1)
                {
                    sb.Append(item + " ");
                }
                else sb.Append(item.FirstLetterToUpper(true, true) + " ");
            }

            trescOperacjiJustLettersAndDigits = sb.ToString().Trim();

            return trescOperacjiJustLettersAndDigits;
        }

        /// <summary>
        /// Three creditor codes map to Wierzyciel and two court codes to Sad; every other value,
        /// including any code added later, becomes Dluznik.
        /// </summary>
        private EKtoWplacaType GetTypOsoby(EKtoWplacaKK kto_wplaca)
        {
            switch (kto_wplaca)
            {
                case EKtoWplacaKK.WierzycielNaZaliczke:
                    return EKtoWplacaType.Wierzyciel;
                case EKtoWplacaKK.WierzycielNaOplate:
                    return EKtoWplacaType.Wierzyciel;
                case EKtoWplacaKK.WierzycielNaKoszty:
                    return EKtoWplacaType.Wierzyciel;
                case EKtoWplacaKK.SadNaZaliczke:
                    return EKtoWplacaType.Sad;
                case EKtoWplacaKK.SadNaOplate:
                    return EKtoWplacaType.Sad;
                default:
                    return EKtoWplacaType.Dluznik;
            }
        }

        /// <summary>
        /// Reduces any EKtoWplacaType to Sad, Wierzyciel or Dluznik; every value other than the
        /// first two becomes Dluznik.
        /// </summary>
        private EKtoWplacaType GetTypOsoby(EKtoWplacaType type)
        {
            switch (type)
            {
                case EKtoWplacaType.Sad:
                    return EKtoWplacaType.Sad;
                case EKtoWplacaType.Wierzyciel:
                    return EKtoWplacaType.Wierzyciel;
                default:
                    return EKtoWplacaType.Dluznik;
            }
        }
    }
}
