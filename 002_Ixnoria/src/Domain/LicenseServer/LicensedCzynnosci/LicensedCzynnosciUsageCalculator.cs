/*
 * Counts distinct identifiers among licensed items, either overall or per ELicensedCzynnosc type,
 * and trims items to a limit of identifiers. Selector delegates pull out the identifiers and
 * types, so any item type works.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using System.Linq;

namespace Ixnoria.Domain.LicenseServer.LicensedCzynnosci
{
    public static class LicensedCzynnosciUsageCalculator
    {
        public static int CalculateUsage<T>(IEnumerable<T> czynnosci, Func<T, string> identifierSelector)
        {
            // Duplicate identifiers count once, so ids a, a, b give 2; an empty sequence gives 0.
            return czynnosci
                .Select(i => identifierSelector(i))
                .Distinct()
                .Count();
        }

        public static (ELicensedCzynnosc czynnosc, int usage)[] CalculateUsage<T>(
            IEnumerable<T> czynnosci,
            Func<T, string> identifierSelector,
            Func<T, ELicensedCzynnosc> czynnoscTypeSelector)
        {
            // Only types present in the input appear in the result, and an id shared by two types
            // counts once in each.
            return czynnosci
                .Select(i => (id: identifierSelector(i), czynnoscType: czynnoscTypeSelector(i)))
                .ToArray()
                .ToLookup(i => i.czynnoscType)
                .Select(x => (czynnosc: x.Key, usage: x.Select(i => i.id).Distinct().Count()))
                .ToArray();
        }

        // Selects objects according to given limit.
        // Objects are grouped by identifier; groups holding the most objects are taken first,
        // until the limit of identifiers is reached.
        public static T[] TakeForGivenLimit<T>(IEnumerable<T> czynnosci, Func<T, string> identifierSelector, int limit)
        {
            // Equal-sized groups keep first-seen order because OrderByDescending is stable; a
            // limit of zero or less yields an empty array.
            return czynnosci
                .Select(c => (identifier: identifierSelector(c), czynnosc: c))
                .ToLookup(c => c.identifier)
                .Select(x => x.Select(c => c.czynnosc).ToArray())
                .OrderByDescending(x => x.Length)
                .ToArray()
                .Take(limit)
                .SelectMany(c => c)
                .ToArray();
        }
    }
}
