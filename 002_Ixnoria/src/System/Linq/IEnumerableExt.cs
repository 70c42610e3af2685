using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace System.Linq {
    /// <summary>
    /// Static class to provide extensions for IEnumarable
    /// </summary>
    public static class IEnumerableExt {

        /// <summary>
        /// Union drops duplicates, both existing ones in input and the appended item if already
        /// present.
        /// </summary>
        public static IEnumerable<T> UnionWithItem<T>(this IEnumerable<T> input, T itemToAppend) {
            IEnumerable<T> result = input.Union(new[] { itemToAppend });
            return result;
        }

        /// <summary>
        /// Unlike UnionWithItem, keeps duplicates and always appends the item at the end.
        /// </summary>
        public static IEnumerable<T> ConcatWithItem<T>(this IEnumerable<T> input, T itemToAppend) {
            IEnumerable<T> result = input.Concat(new[] { itemToAppend });
            return result;
        }

        /// <summary>
        /// Except also removes duplicates from the remaining items, not just the excepted one.
        /// </summary>
        public static IEnumerable<T> ExceptItem<T>(this IEnumerable<T> input, T itemToExcept) {
            IEnumerable<T> result = input.Except(new[] { itemToExcept });
            return result;
        }

        /// <summary>
        /// Splits IEnumerable in given batches, of given size.</summary>
        /// <param name="batchSize">Size of batches</param>
        /// <param name="input">Collection to split.</param>
        public static T[][] SplitCollection<T>(this IEnumerable<T> input, int batchSize, bool mergeTittynopeWithLastFullPiece = true) {
            // Materialised once to get the length; the input is still enumerated again for each
            // batch below.
            T[] wholeArray = input.ToArray();
            
            // sprawdzam, czy nie ma już podzielonej kolekcji
            
            if (wholeArray.Length <= batchSize) {
                // Covers empty input too: the result is one empty batch, not zero batches.
                return new[] { wholeArray };
            }

            List<T[]> cohorts = new List<T[]>();
            int index = 0;

            while (index < wholeArray.Length) {

                // get part of array

                var cohort = input.Skip(index).Take(batchSize).ToArray();

                // move index right by cohort length

                index += cohort.Length;

                // calculate how much elements are left in the array.

                int remainings = wholeArray.Length - index;

                // "IF..." - merge tittynope with last full piece track. This mean, if last slice
                // is less that a half of batchsize, then remainings will become last part of previous piece.
                // CARE: This can make this piece larger
                // than batch size.

                if ((remainings < batchSize / 2 && remainings > 0) && mergeTittynopeWithLastFullPiece) {
                    // A remainder shorter than half a batch is appended to this one; with 10 items
                    // and size 4, batches are 4 and 6.
                    var leftover = input.Skip(index).ToArray();

                    cohort = cohort.Concat(leftover).ToArray();
                    index += leftover.Length;
                }

                // put cohort in

                cohorts.Add(cohort);
            }
            return cohorts.ToArray();
        }

        /// <summary>
        /// Splits IEnumerable in <b>given standard (equal) size batches count</b>.
        /// </summary>
        /// <param name="batchesCount">Count of batches</param>
        /// <param name="minimumBatchSize">Give a value to change this method's behavior. If resulting standard
        /// batch size equals (or is lesser than) given value, collection is split to batches of given size instead 
        /// (calls behaviour
        /// of <seealso cref="SplitCollection{T}(IEnumerable{T}, int, bool)"/>)</param>
        /// <param name="input">Collection to split.</param>
        public static T[][] SplitCollection<T>(this IEnumerable<T> input, int batchesCount, int? minimumBatchSize = null) {

            T[] wholeArray = input.ToArray();
          
            // Integer division; with 10 items in 3 batches the standard size is 3 and the
            // remainder is 1.
            int standardBatchSize = wholeArray.Length / batchesCount;
            int tittynope = wholeArray.Length % batchesCount;

            if (minimumBatchSize is not null 
                && standardBatchSize <= minimumBatchSize) {

                // Falls back to splitting by size when equal batches would be too small, so the
                // batch count is then not kept.
                return wholeArray.SplitCollection(minimumBatchSize.Value, true);
            }

            List<T[]> cohorts = new List<T[]>();
            int index = 0;
            for (int i = 0; i < batchesCount; i++) {



                int dynamicBatchSize = standardBatchSize;
                // The remainder goes one item each to the first batches; 10 in 3 gives sizes 4, 3,
                // 3.
                if (tittynope > 0) {
                    dynamicBatchSize++;
                    tittynope--;
                }


                var cohort = input.Skip(index).Take(dynamicBatchSize).ToArray();
                index += cohort.Length;

                cohorts.Add(cohort);
            }


            return cohorts.ToArray();
        }


        public static IEnumerable<T> DistinctByID<T>(this IEnumerable<T> input, Func<T, int> idSelector) {
            // Keeps the first item seen for each id, in first-appearance order.
            return input.ToLookup(idSelector).Select(x => x.First());
        }
        public static IEnumerable<TEntity> DistinctByID<TEntity, TID>(this IEnumerable<TEntity> input, Func<TEntity, TID> idSelector) {
            return input.ToLookup(idSelector).Select(x => x.First());
        }

        /// <summary>
        /// Parses IEnumerable to string
        /// </summary>
        /// <param name="elementParser">Way to parse single element from Collection.</param>
        public static string ParseCollection<T>(this IEnumerable<T> collection, Func<T, string> elementParser, string separator = ", ") {
            var bits = collection.Select(x => elementParser(x));
            string parsedCollection = String.Join(separator, bits);
            return parsedCollection;
        }
        public static string ParseCollection<T>(this IEnumerable<T> collection, string separator = ", ") {
            return collection.ParseCollection(x => x.ToString(), separator);
        }



        public static T[] ToArraySafe<T>(this IEnumerable<T> argument)
            => argument.NullGuard().ToArray();

        public static TEntity MaxBy<TEntity, TProperty>(this IEnumerable<TEntity> source, Func<TEntity, TProperty> selector)
        {
            // Null or empty source returns default instead of letting Max throw.
            if (source?.Any() != true)
                return default;

            var maxValue = source.Max(selector);

            // Ties return the first matching item; a null maximum throws on Equals.
            return source.First(x => maxValue.Equals(selector(x)));
        }


        public static List<T> ToListSafe<T>(this IEnumerable<T> argument, bool filterOutNullElements = false)
            => argument.NullGuard(filterOutNullElements).ToList();

        public static IEnumerable<T> NullGuard<T>(this IEnumerable<T> argument, bool filterOutNullElements = false) {
            // Null becomes an empty sequence so callers can enumerate without checking.
            IEnumerable<T> result = argument ?? Array.Empty<T>();
            if (filterOutNullElements) {
                result = result.Where(x => x != null);
            }
            return result;
        }

        public static TValue GetOrAdd<TKey, TValue>(
            this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> valueFactory) {
            // Uses the concurrent dictionary's own GetOrAdd so the check and add happen as one
            // call.
            if (dictionary is ConcurrentDictionary<TKey, TValue> cd) {
                return cd.GetOrAdd(key, a => valueFactory());
            }
            else {
                // On other dictionaries, check and add are separate steps, so concurrent callers
                // may both run the factory.
                if (!dictionary.ContainsKey(key)) {
                    dictionary.Add(key, valueFactory());
                }

                return dictionary[key];
            }
        }

        public static async Task<TValue> GetOrAddAsync<TKey, TValue>(
            this IDictionary<TKey, TValue> dictionary, TKey key, Func<Task<TValue>> valueFactory) {
            // The key is checked before awaiting, so two overlapping calls for one key can both
            // add and the second Add throws.
            if (!dictionary.ContainsKey(key)) {
                dictionary.Add(key, await valueFactory());
            }

            return dictionary[key];
        }
    }
}
