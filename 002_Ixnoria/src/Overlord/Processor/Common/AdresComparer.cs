using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Overlord.Processor.Common
{
    /// <summary>
    /// Implementation of IAdresComparer.
    /// </summary>
    public class AdresComparer : IAdresComparer
    {
        /// <summary>
        /// Compares two IAdres objects according to the specified rules.
        /// </summary>
        /// <remarks>
        /// For the time being, both adres1 and adres2 must fit into a subset of the other (the set of data is incremental)
        /// because IAdres is no longer sort of a unified "address" but is rather a collection of 4 individual string properties:
        /// 
        ///  
        /// Future development should absolutely include comparison by similarity, using dedicated algorythms,
        /// because those can handle small typos etc.
        /// This method should be refactored therefore into a strategy pattern.
        /// </remarks>
        public AdresComparisonResult Compare(IAdres adres1, IAdres adres2)
        {
            // Null counts as a side with no data: two nulls are equal, and a single null means the
            // other side holds more.
            if (adres1 == null && adres2 == null)
                return AdresComparisonResult.Equal;
            if (adres1 == null)
                return AdresComparisonResult.MoreDataInAdres2;
            if (adres2 == null)
                return AdresComparisonResult.MoreDataInAdres1;

            //Simple - exact match -> equal
            if (AreExactlyEqual(adres1, adres2))
                return AdresComparisonResult.Equal;

            //Partial match - store the results in flags
            var im1 = false;
            // These flags collect, across all four fields, whether either side holds a value the
            // other lacks.
            var im2 = false;

            //Miejscowości
            if (!CompareIfNotEmpty(adres1.Miejscowosc, adres2.Miejscowosc, out var hasMoreDataInS1, out var hasMoreDataInS2))
                return AdresComparisonResult.Conflict;
            // A conflict on any field ends the comparison at once, so later fields are never
            // examined.
            im1 |= hasMoreDataInS1;
            im2 |= hasMoreDataInS2;

            //Ulica
            if (!CompareIfNotEmpty(adres1.Ulica, adres2.Ulica, out hasMoreDataInS1, out hasMoreDataInS2))
                return AdresComparisonResult.Conflict;
            im1 |= hasMoreDataInS1;
            im2 |= hasMoreDataInS2;

            //KodPocztowy
            if (!CompareIfNotEmpty(adres1.KodPocztowy, adres2.KodPocztowy, out hasMoreDataInS1, out hasMoreDataInS2))
                return AdresComparisonResult.Conflict;
            im1 |= hasMoreDataInS1;
            im2 |= hasMoreDataInS2;

            //NrBudynkuLokalu
            if (!CompareIfNotEmpty(adres1.NumerBudynkuLokalu, adres2.NumerBudynkuLokalu, out hasMoreDataInS1, out hasMoreDataInS2))
                return AdresComparisonResult.Conflict;
            im1 |= hasMoreDataInS1;
            im2 |= hasMoreDataInS2;


            //Both structures contain data that is not present in the other one, therefore the data is not incremental
            if (im1 && im2)
                return AdresComparisonResult.Conflict;

            // Only one side carried extra data here, so the more complete address wins.
            if (im1)
                return AdresComparisonResult.MoreDataInAdres1;

            // Example: adres1 has only a city and adres2 has the same city plus a street, so this
            // returns MoreDataInAdres2.
            if (im2)
                return AdresComparisonResult.MoreDataInAdres2;

            //By default, the addresses should match
            return AdresComparisonResult.Equal;
        }

        /// <summary>
        /// Checks if two IAdres objects are exactly equal on a property-by-property basis.
        /// </summary>
        private bool AreExactlyEqual(IAdres adres1, IAdres adres2)
        {
            // Exact equality ignores surrounding whitespace, letter case and commas, and treats
            // null and blank the same.
            return string.Equals(Normalize(adres1.Miejscowosc), Normalize(adres2.Miejscowosc)) &&
                   string.Equals(Normalize(adres1.Ulica), Normalize(adres2.Ulica)) &&
                   string.Equals(Normalize(adres1.KodPocztowy), Normalize(adres2.KodPocztowy)) &&
                   string.Equals(Normalize(adres1.NumerBudynkuLokalu), Normalize(adres2.NumerBudynkuLokalu));
        }

        /// <summary>
        /// Compares two strings if neither of them is empty.
        /// </summary>
        private bool CompareIfNotEmpty(string s1, string s2, out bool hasMoreDataInS1, out bool hasMoreDataInS2)
        {
            //normalize the values
            s1 = string.IsNullOrWhiteSpace(s1) ? string.Empty : s1.Trim();
            // Null and whitespace-only values both become empty, so a missing field and a blank
            // one behave alike.
            s2 = string.IsNullOrWhiteSpace(s2) ? string.Empty : s2.Trim();

            //set both output flags to false - initial state
            hasMoreDataInS1 = false;
            hasMoreDataInS2 = false;

            //Both are empty
            if (string.IsNullOrWhiteSpace(s1) && string.IsNullOrWhiteSpace(s2))
                return true;

            //Data are not symmetric -> means that the data is incremental and we will return true
            //In partcualer: One of them is empty
            if (string.IsNullOrWhiteSpace(s1))
            {
                // An empty value on one side is never a conflict; it only marks the other side as
                // richer.
                hasMoreDataInS2 = true;
                return true;
            }

            if (string.IsNullOrWhiteSpace(s2))
            {
                hasMoreDataInS1 = true;
                return true;
            }

            //both of them are not empty, requires one-by-one comparison

            // Normalize by trimming the spaces, lowering the letters and removing commas
            var a = Normalize(s1) == Normalize(s2);
            // Two non-empty values must match after normalization, so "Main St," and " main st"
            // agree while any other difference is a conflict.
            return a;
        }

        /// <summary>
        /// Returns a normalized string. Avoid whitespaces and make all letters lower.
        /// </summary>
        private string Normalize(string s) => string.IsNullOrWhiteSpace(s) ? string.Empty : s.Trim().ToLower().Replace(",", string.Empty);
    }
}
