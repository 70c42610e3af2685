/*
 * Combines several participant binding collections into one flat collection. A null outer sequence
 * or null inner collections yield an empty result instead of an exception. Items are concatenated
 * in input order, and duplicates are kept.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class UczestnikSprawyBindingCollection
        : EntityWithSprawyCollectionBase<UczestnikSprawyBindingSingle>
    {
        public UczestnikSprawyBindingCollection(
            IEnumerable<UczestnikSprawyBindingSingle> collection
        )
            : base(collection) { }

        public static UczestnikSprawyBindingCollection Merge(
            IEnumerable<UczestnikSprawyBindingCollection> collections
        )
        {
            // The null-conditional short-circuits the whole chain when collections is null, so the
            // ?? fallback only applies to that case; null entries are dropped by Where first.
            var data =
                collections
                    ?.Where(x => x != null)
                    .SelectMany(x => x)
                    .ToArray()
                    ?? System.Array.Empty<UczestnikSprawyBindingSingle>();

            var result = new UczestnikSprawyBindingCollection(data);

            return result;
        }
    }
}
