/*
 * Maps each enforcement-cost value (EDBValue) to a SingleKosztEgzekucyjnyInfo and to two separate
 * sets of number parameters: one set is read by the KK methods and the other by the KSQL methods.
 * A static constructor fills three lookup tables once. DIC holds a factory per value, while
 * DIC_ArtykulyKK and DIC_KodyKSQL hold, for each value, a pair of number arrays (Artykuly and
 * Podpunkty). The public overloads only turn their input into a sequence of values and pick one of
 * the two mapping tables; three private helpers do the real work. GetAllKosztyInfos and
 * GetSpecificKoszty join DIC with the chosen table by key and call the factory, so info objects
 * are built fresh on every call, while GetArtykuly skips DIC and flattens only the first array of
 * each matched entry into a de-duplicated list.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent
{
    /// <summary>
    /// Holds no instance state, only the three static tables, so any two instances behave the same.
    /// No method here writes to the tables after the static constructor, so concurrent calls only
    /// read them. A value that is absent from a table is dropped by the joins below without any
    /// error, so callers cannot tell an unknown value from one whose parameters are empty just by
    /// looking at the result.
    /// </summary>
    public class ParametersRepository : IParametersRepository
    {
        /// <summary>Sposób tworzenia informacji o koszcie egzekucyjnym dla danej wartości.</summary>
        private static readonly Dictionary<EDBValue, Func<EDBValue, int[], int[], SingleKosztEgzekucyjnyInfo>> DIC;

        /// <summary>
        /// Klucz - wartość kosztu. Wartość: sposób parametryzacji do artykułów KK. Item1 = artykuły. Item2 = podpunkty.
        /// </summary>
        private static readonly Dictionary<EDBValue, (int[] Artykuly, int[] Podpunkty)> DIC_ArtykulyKK;

        /// <summary>
        /// Has the same keys, in the same order, as DIC_ArtykulyKK, but different numbers, and is
        /// read only by the KSQL methods. Every entry's Podpunkty array is empty. Several entries
        /// also have an empty Artykuly array, so a KSQL lookup for such a value still yields an
        /// info, but one built with no numbers, and the value adds nothing to GetArtykulyKSQL.
        /// </summary>
        private static readonly Dictionary<EDBValue, (int[] Artykuly, int[] Podpunkty)> DIC_KodyKSQL;

        /// <inheritdoc/>
        public SingleKosztEgzekucyjnyInfo[] GetAllKosztyInfosForKK()
        {
            // Returns one info per key that DIC and DIC_ArtykulyKK share. Every DIC key also
            // appears in that table, so the result has one element for each DIC entry. DIC is the
            // outer side of the join, so the elements follow DIC's enumeration. Each element is
            // newly built by its factory, so two calls never return the same objects.
            return GetAllKosztyInfos(DIC_ArtykulyKK);
        }

        /// <inheritdoc/>
        public SingleKosztEgzekucyjnyInfo[] GetAllKosztyInfosForKSQL()
        {
            // Same as the KK listing, but pairs each factory with the DIC_KodyKSQL arrays instead.
            // Entries whose KSQL Artykuly array is empty, such as Oe_UOKSIE_44_1, still appear in
            // the result; their factory simply receives an empty array.
            return GetAllKosztyInfos(DIC_KodyKSQL);
        }

        /// <inheritdoc/>
        public SingleKosztEgzekucyjnyInfo GetInfoForKK(EDBValue value)
        {
            // Single-value form. The value is passed through TurnIntoArray, sent to the sequence
            // overload, and SingleOrDefault collapses the result. GetSpecificKoszty removes
            // duplicates and every table has unique keys, so one distinct value can bring back at
            // most one info. If the value is missing from DIC or from the KK table, the array is
            // empty and the default of SingleKosztEgzekucyjnyInfo is returned instead of an
            // exception. A call with exactly one argument binds to this overload rather than to
            // the params one, so the caller gets a single object, not an array.
            return GetInfoForKK(value.TurnIntoArray()).SingleOrDefault();
        }

        /// <inheritdoc/>
        public SingleKosztEgzekucyjnyInfo[] GetInfoForKK(EDBValue value, params EDBValue[] moreValues)
        {
            // The values in moreValues come first in the concatenated sequence and value is
            // appended after them. Duplicates among the arguments are collapsed later, so
            // repeating a value does not repeat its info. Do not rely on the result order matching
            // the argument order. Passing null explicitly as moreValues makes Concat throw
            // ArgumentNullException.
            return GetInfoForKK(moreValues.Concat(value.TurnIntoArray()));
        }

        /// <inheritdoc/>
        public SingleKosztEgzekucyjnyInfo[] GetInfoForKK(IEnumerable<EDBValue> values)
        {
            // Shared entry point for every KK info lookup. It only chooses DIC_ArtykulyKK;
            // filtering and construction happen in GetSpecificKoszty. An empty sequence gives an
            // empty array, not null.
            return GetSpecificKoszty(values, DIC_ArtykulyKK);
        }

        /// <inheritdoc/>
        public SingleKosztEgzekucyjnyInfo GetInfoForKSQL(EDBValue value)
        {
            // KSQL counterpart of the single-value KK lookup. A value missing from DIC or from
            // DIC_KodyKSQL yields the default of SingleKosztEgzekucyjnyInfo rather than an
            // exception, so callers must handle that default.
            return GetInfoForKSQL(value.TurnIntoArray()).SingleOrDefault();
        }

        /// <inheritdoc/>
        public SingleKosztEgzekucyjnyInfo[] GetInfoForKSQL(EDBValue value, params EDBValue[] moreValues)
        {
            // Puts moreValues ahead of value before delegating. Duplicates are removed later, so
            // passing the same value twice produces one info, not two.
            return GetInfoForKSQL(moreValues.Concat(value.TurnIntoArray()));
        }

        /// <inheritdoc/>
        public SingleKosztEgzekucyjnyInfo[] GetInfoForKSQL(IEnumerable<EDBValue> values)
        {
            // Uses the same GetSpecificKoszty as the KK path, so both lookups follow identical
            // join and de-duplication rules. They differ only in which table supplies the two
            // arrays passed to each factory.
            return GetSpecificKoszty(values, DIC_KodyKSQL);
        }

        /// <inheritdoc/>
        public int[] GetArtykulyKK(EDBValue value)
        {
            // Goes through the sequence overload rather than reading the table directly, so the
            // same de-duplication and missing-key rules apply. For Oe_UKK_24_dluznik the result is
            // { 5000 }. A value with an empty Artykuly list, such as
            // Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824, yields an empty array, not null.
            int[] result = GetArtykulyKK(value.TurnIntoArray());
            // The array comes straight from GetArtykuly, so its order comes from the table side of
            // the join, not from the caller.
            return result;
        }

        /// <inheritdoc/>
        public int[] GetArtykulyKK(EDBValue value, params EDBValue[] moreValues)
        {
            // Example: GetArtykulyKK(Oe_UKK_27_1_10_dluznik, Oe_UKK_24_dluznik) builds the
            // sequence from moreValues and then value, matches both table entries, and returns
            // 5000 and 5001. Their order comes from the table side of the join, not from the
            // argument order.
            int[] result = GetArtykulyKK(moreValues.Concat(value.TurnIntoArray()));
            // A value that is unknown to the KK table adds nothing, and no error is raised.
            return result;
        }

        /// <inheritdoc/>
        public int[] GetArtykulyKK(IEnumerable<EDBValue> values)
        {
            // Uses only the Artykuly half of each matched entry. Podpunkty numbers are ignored
            // here even where the KK table has them; for example, 384 from Wg_UKK_6_7_dluznik
            // never reaches this result, which holds only 5107 for that value.
            int[] result = GetArtykuly(values, DIC_ArtykulyKK);
            // Never null; an empty or entirely unknown input gives an empty array.
            return result;
        }

        /// <inheritdoc/>
        public int[] GetArtykulyKSQL(EDBValue value)
        {
            // Single-value KSQL form. For Oe_UOKSIE_49_2_dluznik the result holds 204, 205 and
            // 207. For a value whose KSQL list is empty, such as Oe_UOKSIE_54, it is an empty
            // array, even though the same value has four numbers in the KK table.
            int[] result = GetArtykulyKSQL(value.TurnIntoArray());
            return result;
        }

        /// <inheritdoc/>
        public int[] GetArtykulyKSQL(EDBValue value, params EDBValue[] moreValues)
        {
            // Same concatenation as the other params overloads. Passing Oe_UOKSIE_53 twice still
            // yields 69 and 70 only once each, because the flattened numbers are de-duplicated.
            int[] result = GetArtykulyKSQL(moreValues.Concat(value.TurnIntoArray()));
            return result;
        }

        /// <inheritdoc/>
        public int[] GetArtykulyKSQL(IEnumerable<EDBValue> values)
        {
            // Routes to the shared helper with DIC_KodyKSQL. Nothing on this path consults DIC, so
            // a value present in a mapping table would produce numbers even without a factory
            // entry.
            int[] result = GetArtykuly(values, DIC_KodyKSQL);
            return result;
        }

        /// <summary>
        /// Collects the numbers from the first tuple item of each entry whose key is among the
        /// given values. properDIC is the outer sequence and the input is the inner one. A key
        /// given twice therefore matches twice and its numbers are flattened twice. The final
        /// Distinct removes those repeats, as well as any number that two matched entries share.
        /// Keys that are not in properDIC contribute nothing.
        /// </summary>
        private int[] GetArtykuly(IEnumerable<EDBValue> values, Dictionary<EDBValue, (int[] Artykuly, int[] Podpunkty)> properDIC)
        {
            // The input is copied into an array before the join. A null sequence makes ToArray
            // throw ArgumentNullException, and an empty one leads to an empty result.
            var valuesArr = values.ToArray();

            // Worked example with the KK table: values { Oe_UOKSIE_49_1_15_dluznik,
            // Oe_UOKSIE_49_1_15_dluznik } match that entry twice. SelectMany yields 4002, 3009,
            // 4002, 3009, and Distinct reduces this to 4002 and 3009. The Podpunkty item of each
            // tuple is never read by this query.
            var result =
                properDIC
                    .Join(valuesArr, x => x.Key, x => x, (x, y) => x.Value.Item1)
                    .SelectMany(x => x)
                    .Distinct()
                    .ToArray();

            // Never null: an empty input, or one with only unknown keys, gives an empty array.
            return result;
        }

        /// <summary>
        /// Used by both full listings. DIC is the outer side and codesDic the inner side of the
        /// join, so only keys present in both survive; a key in codesDic without a factory in DIC
        /// is left out silently. Nothing is cached, so every call runs every factory again and
        /// allocates a full set of new infos.
        /// </summary>
        private SingleKosztEgzekucyjnyInfo[] GetAllKosztyInfos(Dictionary<EDBValue, (int[] Artykuly, int[] Podpunkty)> codesDic)
        {
            // Each joined pair keeps the whole KeyValuePair from both dictionaries. The factory is
            // read from info.Value and its arguments from codes, whose Key equals info's Key
            // because the join matched on it.
            var result =
                    DIC
                        .Join(codesDic, x => x.Key, x => x.Key, (info, codes) => (info, codes))
                        .Select(x =>
                        {
                            (int[] Artykuly, int[] Podpunkty) parametry = x.codes.Value;
                            // The factory receives the key and the two arrays exactly as stored in
                            // the static table. No copy is made in this method.
                            var knownParametersRepositoryPassedValues = x.info.Value(x.codes.Key, parametry.Artykuly, parametry.Podpunkty);
                            return knownParametersRepositoryPassedValues;
                        })
                        .ToArray()
                ;
            // Empty only if the two tables share no keys, which the current initializers never
            // produce.
            return result;
        }

        /// <summary>
        /// Looks up infos for a chosen set of values in two steps: each distinct value is joined to
        /// its DIC entry, and that entry is then joined to codesDic by key. A value must exist in
        /// both dictionaries to produce an element; otherwise it is dropped without error. The
        /// parameter uses unnamed tuple elements, which still accepts the named-tuple tables,
        /// because tuple element names are not part of the type's identity.
        /// </summary>
        private SingleKosztEgzekucyjnyInfo[] GetSpecificKoszty(IEnumerable<EDBValue> values, Dictionary<EDBValue, (int[], int[])> codesDic)
        {
            // De-duplicating first guarantees at most one info per value: passing
            // Oe_UKK_24_dluznik three times still builds a single info. A null argument makes
            // Distinct throw ArgumentNullException.
            EDBValue[] distinctKeys = values.Distinct().ToArray();
            // The first join turns each value into its DIC KeyValuePair. The second join pairs
            // that with the codesDic entry of the same key. This produces the same (info, codes)
            // shape that GetAllKosztyInfos uses, so the projection below is identical in both
            // helpers.
            var result =
                distinctKeys
                    .Join(DIC,          x => x,     x => x.Key, (x, infoKV) => infoKV)
                    .Join(codesDic,     x => x.Key, x => x.Key, (info, codes) => (info, codes))
                    .Select(x =>
                        {
                            (int[] Artykuly, int[] Podpunkty) parametry = x.codes.Value;
                            // Example: on the KK path, Wg_UKK_6_8_dluznik calls its factory with
                            // that key, Artykuly { 5107 } and Podpunkty { 385 }. The factory
                            // builds an info tagged with EUstawa.UKK and EWgOe.WydatekGotowkowy,
                            // with an empty EUstawa array and the integer 10.
                            var knownParametersRepositoryPassedValues = x.info.Value(x.codes.Key, parametry.Artykuly, parametry.Podpunkty);
                            return knownParametersRepositoryPassedValues;
                        })
                    .ToArray();

            // Empty when none of the given values appears in both dictionaries; never null.
            return result;
        }

        /// <summary>
        /// Runs once, before the first use of the type, and fills all three tables. The mapping
        /// tables repeat DIC's keys and the joins rely on that overlap, so a new EDBValue needs an
        /// entry in DIC and in each mapping table it should be reachable through. If an initializer
        /// listed a key twice, Dictionary.Add would throw, the type initializer would fail, and
        /// every later use of the class would raise TypeInitializationException.
        /// </summary>
        static ParametersRepository()
        {
            // Each factory passes its three arguments through unchanged and adds fixed data: the
            // law (EUstawa.UKK or EUstawa.UOKSIE), the cost kind (EWgOe.OplataEgzekucyjna or
            // EWgOe.WydatekGotowkowy), an EUstawa array, and a trailing integer set per entry. The
            // EUstawa array is empty except for Oe_UKK_29_4_wierzyciel and the two Oe_UKK_30
            // entries, which list EUstawa.UOKSIE. Nothing here checks the trailing integer for
            // uniqueness, and it does repeat across laws; for example, 1 appears for both
            // Oe_UKK_24_dluznik and Oe_UOKSIE_49_1_15_dluznik.
            DIC = new Dictionary<EDBValue, Func<EDBValue, int[], int[], SingleKosztEgzekucyjnyInfo>>()
            {
                { EDBValue.Oe_UKK_24_dluznik,                                        (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 1) },
                { EDBValue.Oe_UKK_27_1_10_dluznik,                                   (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 2) },
                { EDBValue.Oe_UKK_27_2_3_dluznik,                                    (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 3) },
                { EDBValue.Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824,          (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 4) },
                { EDBValue.Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 5) },
                { EDBValue.Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824,           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 6) },
                { EDBValue.Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 7) },
                { EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824,        (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 8) },
                { EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 9) },
                { EDBValue.Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 10) },
                { EDBValue.Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_wierzyciel, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 19) },
                { EDBValue.Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824,           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 11) },
                { EDBValue.Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 12) },
                { EDBValue.Oe_UKK_29_4_wierzyciel,                                   (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, new[] { EUstawa.UOKSIE }, 13) },
                { EDBValue.Oe_UKK_30_wierzyciel_niecelowe_wszczecie,                 (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, new[] { EUstawa.UOKSIE }, 14) },
                { EDBValue.Oe_UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluz,     (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, new[] { EUstawa.UOKSIE }, 15) },
                { EDBValue.Oe_UKK_44_wierzyciel,                                     (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 16) },
                { EDBValue.Oe_UOKSIE_49_1_15_dluznik,                                (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 1) },
                { EDBValue.Oe_UOKSIE_49_1_5_dluznik,                                 (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 3) },
                { EDBValue.Oe_UOKSIE_49_1_8_dluznik,                                 (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 2) },
                { EDBValue.Oe_UOKSIE_49_2_dluznik,                                   (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 4) },
                { EDBValue.Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 5) },
                { EDBValue.Oe_UOKSIE_49_4_wierzyciel,                                (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 6) },
                { EDBValue.Oe_UOKSIE_53a_1_wierzyciel,                               (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 7) },
                { EDBValue.Oe_UOKSIE_53a_2_dluznik,                                  (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 8) },
                { EDBValue.Oe_UOKSIE_57_dluznik,                                     (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 9) },
                { EDBValue.Oe_UOKSIE_58_dluznik,                                     (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 10) },
                { EDBValue.Wg_UKK_15_3_dluznik,                                      (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 1) },
                { EDBValue.Wg_UKK_6_1_dluznik,                                       (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 2) },
                { EDBValue.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 15) },
                { EDBValue.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 16) },
                { EDBValue.Wg_UKK_6_11_dluznik,                                      (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 17) },
                { EDBValue.Wg_UKK_6_2_dluznik,                                       (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 3) },
                { EDBValue.Wg_UKK_6_3_dluznik,                                       (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 4) },
                { EDBValue.Wg_UKK_6_4_dluznik,                                       (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 5) },
                { EDBValue.Wg_UKK_6_5_dluznik,                                       (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 6) },
                { EDBValue.Wg_UKK_6_5_wierzyciel,                                    (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 7) },
                { EDBValue.Wg_UKK_6_6_dluznik,                                       (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 8) },
                { EDBValue.Wg_UKK_6_7_dluznik,                                       (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 9) },
                { EDBValue.Wg_UKK_6_8_dluznik,                                       (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 10) },
                { EDBValue.Wg_UKK_6_9_diety_wierzyciel,                              (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 11) },
                { EDBValue.Wg_UKK_6_9_koszty_noclegow_wierzyciel,                    (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 12) },
                { EDBValue.Wg_UKK_6_9_koszty_przejazdow_wierzyciel,                  (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 13) },
                { EDBValue.Wg_UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 14) },
                { EDBValue.Wg_UOKSIE_39_2_1_dluznik,                                 (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 1) },
                { EDBValue.Wg_UOKSIE_39_2_2_dluznik,                                 (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 2) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 3) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik,  (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 4) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik,  (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 5) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 6) },
                { EDBValue.Wg_UOKSIE_39_2_4_dluznik,                                 (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 7) },
                { EDBValue.Wg_UOKSIE_39_2_5_diety_dluznik,                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 8) },
                { EDBValue.Wg_UOKSIE_39_2_5_diety_wierzyciel,                        (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 9) },
                { EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 10) },
                { EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 11) },
                { EDBValue.Wg_UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 12) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik,        (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 13) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel,     (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 14) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik,       (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 15) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel,    (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 16) },
                { EDBValue.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 17) },
                { EDBValue.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik, (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 18) },
                { EDBValue.Wg_UOKSIE_39_2_7_dluznik,                                 (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 19) },
                { EDBValue.Wg_UOKSIE_39_2_8_dluznik,                                 (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 20) },
                { EDBValue.Wg_UOKSIE_39_2_9_dluznik,                                 (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 21) },
                { EDBValue.Wg_UOKSIE_40a_1_dluznik,                                  (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.WydatekGotowkowy, Array.Empty<EUstawa>(), 22) },
                { EDBValue.Oe_UKK_34_1,                                              (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 15) },
                { EDBValue.Oe_UKK_41,                                                (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 16) },
                { EDBValue.Oe_UKK_41_1,                                              (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 17) },
                { EDBValue.Oe_UKK_41_2,                                              (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UKK, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 18) },
                { EDBValue.Oe_UOKSIE_44_1,                                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 11) },
                { EDBValue.Oe_UOKSIE_44_2,                                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 12) },
                { EDBValue.Oe_UOKSIE_45_1,                                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 13) },
                { EDBValue.Oe_UOKSIE_45_2,                                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 14) },
                { EDBValue.Oe_UOKSIE_45_3,                                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 15) },
                { EDBValue.Oe_UOKSIE_45_4,                                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 16) },
                { EDBValue.Oe_UOKSIE_45_5,                                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 17) },
                { EDBValue.Oe_UOKSIE_50,                                             (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 18) },
                { EDBValue.Oe_UOKSIE_51_1_1,                                         (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 19) },
                { EDBValue.Oe_UOKSIE_51_1_3,                                         (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 20) },
                { EDBValue.Oe_UOKSIE_53,                                             (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 21) },
                { EDBValue.Oe_UOKSIE_54,                                             (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 22) },
                { EDBValue.Oe_UOKSIE_56,                                             (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 23) },
                { EDBValue.Oe_UOKSIE_59_1,                                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 24) },
                { EDBValue.Oe_UOKSIE_59_2,                                           (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 25) },
                { EDBValue.Oe_UOKSIE_60,                                             (info, artykuly, podpunkty) => new SingleKosztEgzekucyjnyInfo(info, artykuly, podpunkty, EUstawa.UOKSIE, EWgOe.OplataEgzekucyjna, Array.Empty<EUstawa>(), 26) },
            };

            // KK parameters per value. Artykuly lists the numbers that GetArtykulyKK returns and
            // the factory receives. Podpunkty is non-empty only for six Wg entries, such as { 280,
            // 244 } for Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik.
            // Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824,
            // Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz and
            // Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_wierzyciel have an empty
            // Artykuly list, so they produce infos but no numbers. Some entries hold several
            // numbers, for example six for Oe_UKK_29_4_wierzyciel, and all of them are returned
            // when that value is requested.
            DIC_ArtykulyKK = new Dictionary<EDBValue, (int[] Artykuly, int[] Podpunkty)>()
            {
                { EDBValue.Oe_UKK_24_dluznik,                                        (new int[]    { 5000 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_27_1_10_dluznik,                                   (new int[]    { 5001 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_27_2_3_dluznik,                                    (new int[]    { 5002 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824,          (new int[]    { 5006, 4011 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz, (new int[]   { 5005, 3102, 2013, 4010 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824,           (new int[]    { 5004, 4009 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz, (new int[]    { 5003, 2011, 4008 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824,        (new int[]    { }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz, (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik, (new int[]{ 5007 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_wierzyciel, (new int[]{ }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824,           (new int[]    { 5009 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz, (new int[]    { 5008, 4013 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_4_wierzyciel,                                   (new int[] { 207, 1107, 2018, 3107, 4015, 5010 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_30_wierzyciel_niecelowe_wszczecie,                 (new int[] { 208, 1108, 2019, 3108, 4016, 5011 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluz,     (new int[] { 209, 1109, 2020, 3109, 4017, 5012 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_44_wierzyciel,                                     (new int[]    { 5318 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_1_15_dluznik,                                (new int[]    { 4002, 3009 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_1_5_dluznik,                                 (new int[]    { 4007, 3008 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_1_8_dluznik,                                 (new int[]    { 4001, 3010 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_2_dluznik,                                   (new int[]    { 4004, 4003 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik, (new int[]{ 4005 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_4_wierzyciel,                                (new int[]    { 4006 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_53a_1_wierzyciel,                               (new int[]    { 4097 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_53a_2_dluznik,                                  (new int[]    { 4098 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_57_dluznik,                                     (new int[]    { 1009, 3029, 4103 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_58_dluznik,                                     (new int[]    { 1008, 3030, 4105, 4104 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_15_3_dluznik,                                      (new int[]    { 5111 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_1_dluznik,                                       (new int[]    { 5100 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym, (new int[] { 5109 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym, (new int[] { 5108 }, new int[] { 386 }) },
                { EDBValue.Wg_UKK_6_11_dluznik,                                      (new int[]    { 5110 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_2_dluznik,                                       (new int[]    { 5101 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_3_dluznik,                                       (new int[]    { 5102 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_4_dluznik,                                       (new int[]    { 5103 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_5_dluznik,                                       (new int[]    { 5104 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_5_wierzyciel,                                    (new int[]    { 5200 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_6_dluznik,                                       (new int[]    { 5105 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_7_dluznik,                                       (new int[]    { 5106 }, new int[] { 384 }) },
                { EDBValue.Wg_UKK_6_8_dluznik,                                       (new int[]    { 5107 }, new int[] { 385 }) },
                { EDBValue.Wg_UKK_6_9_diety_wierzyciel,                              (new int[]    { 5201 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_9_koszty_noclegow_wierzyciel,                    (new int[]    { 5203 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_9_koszty_przejazdow_wierzyciel,                  (new int[]    { 5202 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel, (new int[] { 5204 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_1_dluznik,                                 (new int[]    { 4050, 1039, 3050 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_2_dluznik,                                 (new int[]    { 4051, 1040, 3051 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik, (new int[]{ 4052 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik,  (new int[]    { 4055, 1048, 3054 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik,  (new int[]    { 4054, 1045, 3053 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik, (new int[]{ 4053, 1041 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_4_dluznik,                                 (new int[]    { 4056, 1042, 3055 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_diety_dluznik,                           (new int[]    { 4057 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_diety_wierzyciel,                        (new int[]    { 4082 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel, (new int[] { 4085, 3061 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel, (new int[] { 4084, 3062 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel, (new int[] { 4083 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik,        (new int[]    { 4058 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel,     (new int[]    { 4081 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik,       (new int[]    { 4059 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel,    (new int[] {  4080 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik, (new int[] { 4061, 1047, 3059 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik, (new int[] { 4060, 1044, 3058 }, new int[] { 280, 244 }) },
                { EDBValue.Wg_UOKSIE_39_2_7_dluznik,                                 (new int[]    { 4062, 3060 }, new int[] { 248 }) },
                { EDBValue.Wg_UOKSIE_39_2_8_dluznik,                                 (new int[]    { 4063 }, new int[] { 289 }) },
                { EDBValue.Wg_UOKSIE_39_2_9_dluznik,                                 (new int[]    { 4108, 3068, 1051 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_40a_1_dluznik,                                  (new int[]    { 4107, 2010, 3067 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_34_1,                                              (new int[]    { 5302 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_41,                                                (new int[]    { 5314 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_41_1,                                              (new int[]    { 5319 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_41_2,                                              (new int[]    { 5320 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_44_1,                                           (new int[]    { 1002 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_44_2,                                           (new int[]    { 1003, 2001 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_1,                                           (new int[]    { 1001, 4000 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_2,                                           (new int[]    { 1000, 2007, 2008, 2009, 3004, 3005, 3006 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_3,                                           (new int[]    { 3001 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_4,                                           (new int[]    { 3002 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_5,                                           (new int[]    { 2004, 3003 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_50,                                             (new int[]    { 3020, 4090 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_51_1_1,                                         (new int[]    { 1010, 3021, 4092 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_51_1_3,                                         (new int[]    { 1013, 3023, 4095 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_53,                                             (new int[]    { 3024, 4096 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_54,                                             (new int[]    { 3025, 3026, 4099, 4100 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_56,                                             (new int[]    { 1019, 3028, 4102 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_59_1,                                           (new int[]    { 1004, 2005 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_59_2,                                           (new int[]    { 1005, 2006 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_60,                                             (new int[]    { 1018, 3031, 4106 }, Array.Empty<int>()) },
            };

            // KSQL parameters per value, keyed by the same EDBValue members in the same order as
            // the KK table. Most entries hold one number and a few hold more, such as
            // Oe_UOKSIE_49_2_dluznik with 204, 205 and 207. Several hold none, and GetArtykulyKSQL
            // turns those into no output for that value. Podpunkty is empty throughout, so every
            // KSQL info is built with an empty second array.
            DIC_KodyKSQL = new Dictionary<EDBValue, (int[] Artykuly, int[] Podpunkty)>()
            {
                { EDBValue.Oe_UKK_24_dluznik,                                        (new int[]    { 155 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_27_1_10_dluznik,                                   (new int[]    { 139 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_27_2_3_dluznik,                                    (new int[]    { 140 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824,          (new int[]    { 157 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz, (new int[]   { 153 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824,           (new int[]    { 156 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz, (new int[]    { 152 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824,        (new int[]    { 142 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz, (new int[] { 141 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik, (new int[]{ 154 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_wierzyciel, (new int[]{ 151 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824,           (new int[]    { 144 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz, (new int[]    { 143 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_29_4_wierzyciel,                                   (new int[]    { 145 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_30_wierzyciel_niecelowe_wszczecie,                 (new int[]    { 146 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluz,     (new int[]    { 147 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_44_wierzyciel,                                     (new int[]    { 134 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_1_15_dluznik,                                (new int[]    { 201 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_1_5_dluznik,                                 (new int[]    { 203 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_1_8_dluznik,                                 (new int[]    { 202 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_2_dluznik,                                   (new int[]    { 204, 205, 207 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik, (new int[] { 206 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_49_4_wierzyciel,                                (new int[]    { 208 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_53a_1_wierzyciel,                               (new int[]    { 82 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_53a_2_dluznik,                                  (new int[]    { 83 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_57_dluznik,                                     (new int[]    { 75 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_58_dluznik,                                     (new int[]    { 76 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_15_3_dluznik,                                      (new int[]    { 150 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_1_dluznik,                                       (new int[]    { 101 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym, (new int[] { 114 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym, (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_11_dluznik,                                      (new int[]    { 115 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_2_dluznik,                                       (new int[]    { 102 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_3_dluznik,                                       (new int[]    { 103 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_4_dluznik,                                       (new int[]    { 104 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_5_dluznik,                                       (new int[]    { 105 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_5_wierzyciel,                                    (new int[]    { 106 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_6_dluznik,                                       (new int[]    { 107 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_7_dluznik,                                       (new int[]    { 108 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_8_dluznik,                                       (new int[]    { 109 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_9_diety_wierzyciel,                              (new int[]    { 110 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_9_koszty_noclegow_wierzyciel,                    (new int[]    { 112 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_9_koszty_przejazdow_wierzyciel,                  (new int[]    { 111 }, Array.Empty<int>()) },
                { EDBValue.Wg_UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel, (new int[] { 113 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_1_dluznik,                                 (new int[] { 55 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_2_dluznik,                                 (new int[] { 56 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik, (new int[] { 59 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik,  (new int[] { 58 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik,  (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik, (new int[] { 57 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_4_dluznik,                                 (new int[] { 60 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_diety_dluznik,                           (new int[] { 61 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_diety_wierzyciel,                        (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel, (new int[] { 80 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel, (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel,  (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik,        (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel,     (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik,       (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel,    (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik, (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik, (new int[] { 62  }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_7_dluznik,                                 (new int[] { 79 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_8_dluznik,                                 (new int[] { 81 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_39_2_9_dluznik,                                 (new int[] { 85 }, Array.Empty<int>()) },
                { EDBValue.Wg_UOKSIE_40a_1_dluznik,                                  (new int[] { 84 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_34_1,                                              (new int[] { 117 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_41,                                                (new int[] { 130 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_41_1,                                              (new int[] { 158 }, Array.Empty<int>()) },
                { EDBValue.Oe_UKK_41_2,                                              (new int[] { 159 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_44_1,                                           (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_44_2,                                           (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_1,                                           (new int[] { 210 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_2,                                           (new int[] { 216 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_3,                                           (new int[] { 215 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_4,                                           (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_45_5,                                           (new int[] { 217 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_50,                                             (new int[] { 63 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_51_1_1,                                         (new int[] { 64 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_51_1_3,                                         (new int[] { 67 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_53,                                             (new int[] { 69, 70 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_54,                                             (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_56,                                             (new int[] { 74 }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_59_1,                                           (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_59_2,                                           (new int[] { }, Array.Empty<int>()) },
                { EDBValue.Oe_UOKSIE_60,                                             (new int[] { 100 }, Array.Empty<int>()) },
            };
        }
    }
}
