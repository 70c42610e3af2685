using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Linq;

namespace Ixnoria.Utils.DataFiltering
{
    /// <summary>
    /// Klasa <see cref="TextFilterFactory"/> udostępnia filtry obiektów <see cref="PredicateHolder{T}"/> generycznej klasy T, filtrujących w wyniku porównania tekstu <c>searchedText</c> 
    /// z tekstem otrzymanym z funkcji selektorów tekstu do filtrowania <c>membersToCheck</c>
    /// </summary>
    public class TextFilterFactory
    {
        private static readonly char SPACEBAR = ' ';

        /// <summary>
        /// Metoda pod warunkiem, że przekazany parametr searchedText jest różny od <see langword="null"/> lub pustego, zwraca obiekt <see cref="PredicateHolder{T}"/>, 
        /// dzięki któremu za pomocą ogólnego filtra <see cref="PredicateHolder{T}.GenericPredicate"/> można odfiltrować takie obiekty
        /// generycznej klasy <typeparamref name="T"/>, których tekst z selektorów <paramref name="membersToCheck"/> zawiera każde słowo przekazanego parametru <paramref name="searchedText"/>, 
        /// dodatkowo jego porównywanie jest niewrażliwe na wielkie i małe litery. Przy włączonym <paramref name="useSmartFilter"/> uwzględniane jest również dopasowanie niepełne, co powoduje znalezienie elementu,
        /// którego słowo różni się od szukanego słowa maksymalnie o 2 znaki (dla dłuższych słów o jedną piątą długości krótszego z nich).
        /// <br/>Pod warunkiem, że przekazany parametr <paramref name="searchedText"/> jest <see langword="null"/> albo pusty, zwrócony filtr akceptuje wszystkie wartości bez rzucania wyjątków.
        /// <br/>Filtr <see cref="PredicateHolder{T}.GenericPredicate"/> może rzucać wyjątki po podaniu mu wartości <see langword="null"/> albo nieprawidłowego typu. Należy podawać mu wartości
        /// typu zapewnionego w czasie kompilacji (typ zmiennej za pomocą <see langword="var"/>), albo za pomocą np. dynamic.
        /// </summary>
        /// <typeparam name="T">Typ filtrowany. Wykorzystywany w delegatach <paramref name="membersToCheck"/> i z nich uzyskiwany jest tekst służący do filtrowania.</typeparam>
        /// <param name="searchedText">Szukany tekst</param>
        /// <param name="useSmartFilter">Czy uwzględniać dopasowanie niepełne</param>
        /// <param name="membersToCheck">Pola lub właściwości <typeparamref name="T"/>, z których można uzyskać tekst do wyszukania <paramref name="searchedText"/></param>
        public static PredicateHolder<T> GetFilter<T>(string searchedText, bool useSmartFilter, params Func<T, string>[] membersToCheck)
        {
            return GetFilter<T>(searchedText, EGenericPredicateEgdeCaseBehviour.ThrowException, EGenericPredicateEgdeCaseBehviour.ReturnFalse, useSmartFilter, membersToCheck);
        }

        /// <summary>
        /// Null, empty or whitespace-only text yields an accept-all holder with IsFilteringApplied
        /// false, and no selector is ever called.
        /// </summary>
        public static PredicateHolder<T> GetFilter<T>(string searchedText, EGenericPredicateEgdeCaseBehviour mismatchedTypeBehaviour, EGenericPredicateEgdeCaseBehviour argumentNullBehaviour, bool useSmartFilter = true, params Func<T, string>[] membersToCheck)
        {
            if (string.IsNullOrWhiteSpace(searchedText))
            {
                return PredicateHolder<T>.AlwaysTrue();
            }
            // Split once here, so each filtered object only prepares its own text.
            string[] words_searchedText = PrepareString<T>(searchedText);

            Func<T, bool> filteringMethod = obj =>
            {
                // A selector returning null is joined as an empty string, so it adds no words.
                string[] membersValues = membersToCheck.Select(memberSelector => memberSelector(obj)).ToArray();
                // Joining with a space keeps words from neighbouring fields apart; with no
                // selectors the text is empty and any search word fails.
                string currentText = string.Join(SPACEBAR.ToString(), membersValues);
                var words_currentText = PrepareString<T>(currentText);

                // Every search word must match some word of the object; the order of words and
                // which field holds them do not matter.
                return words_searchedText.All(searchedWord => words_currentText.Any(currentWord => AreSimilar(searchedWord, currentWord, useSmartFilter)));
            };
            return PredicateHolder<T>.Filtered(filteringMethod, mismatchedTypeBehaviour, argumentNullBehaviour);
        }

        internal static string PreapreStringNoSplit<T>(string searchValue)
        {
            // Lowercasing and ReplacePlChars apply to both sides, so matching ignores case and
            // whatever ReplacePlChars replaces.
            return searchValue.ToLower().ReplacePlChars().Trim();
 }

        internal static string[] PrepareString<T>(string s)
        {
            var words = PreapreStringNoSplit<T>(s)
                .Split(SPACEBAR).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();

            return words;
        }

        private static bool AreSimilar(string searchedWord, string currentWord, bool useSmartFilter)
        {
            // Substring match first, so "kow" matches "kowalski" without computing any distance.
            if (currentWord.Contains(searchedWord)) return true;
            if (!useSmartFilter) return false;
            int distance = ComputeLevenshteinDistance(searchedWord, currentWord);
            // Tolerance is a fifth of the shorter word, never below 2: lengths 5 and 7 give 1,
            // raised to 2; lengths 15 and 20 give 3.
            int maxDistance = Math.Min(searchedWord.Length, currentWord.Length) / 5;
            maxDistance = Math.Max(2, maxDistance);
            if (distance <= maxDistance) return true;
            return false;
        }


        private static int ComputeLevenshteinDistance(string s, string t)
        {
            var n = s.Length;
            var m = t.Length;
            var d = new int[n + 1, m + 1];

            // Checked after the array is allocated, so an empty string still costs one small
            // allocation.
            if (n == 0) return m;
            if (m == 0) return n;

            // Row and column zero hold the cost of deleting or inserting every character up to
            // that point.
            for (var i = 0; i <= n; d[i, 0] = i++) ;
            for (var j = 0; j <= m; d[0, j] = j++) ;

            for (var i = 1; i <= n; i++)
            {
                for (var j = 1; j <= m; j++)
                {
                    var cost = (t[j - 1] == s[i - 1]) ? 0 : 1;
                    // Cheapest of deletion, insertion and substitution; "kot" to "kat" gives 1.
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                }
            }
            return d[n, m];
        }
    }
}
