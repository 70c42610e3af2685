/*
 * Named collection of clause-code bindings; it passes the items to EntityWithSprawyCollectionBase.
 */
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class KodKlauzuliSprawyBindingCollection : EntityWithSprawyCollectionBase<KodKlauzuliSprawyBindingSingle>
    {
        public KodKlauzuliSprawyBindingCollection(IEnumerable<KodKlauzuliSprawyBindingSingle> collection) : base(collection)
        {
        }
    }
}
