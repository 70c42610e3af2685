/*
 * Gives a base for entities that carry IOverlordSprawa objects and matching int ids, plus a
 * List-based collection that merges them across its items. Each collection getter recomputes its
 * union from the current items, so added or removed entities show up at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;










using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.Shared.DataContainers
{

    public abstract class EntityWithSprawy
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        readonly IOverlordSprawa[] _repositories;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        readonly int[] _idSpraw;

        protected EntityWithSprawy(
             IOverlordSprawa[] repositories,
             int[] idSpraw
        )
        {

            /*initial state*/
            _repositories = repositories ?? Array.Empty<IOverlordSprawa>();
            // Null arguments become empty arrays, so Repositories and IdSpraw are never null and
            // the SelectMany calls below need no null checks. Non-null arrays are stored as given,
            // not copied.
            _idSpraw = idSpraw ?? Array.Empty<int>();

        }
        public IOverlordSprawa[] Repositories => _repositories;
        public int[] IdSpraw => _idSpraw;
    }

    public abstract class EntityWithSprawyCollectionBase<T>
        : List<T>
        where T : EntityWithSprawy
    {

        private UniversalEqualityComparer<IOverlordSprawa> _sprawyComparer;

        protected internal EntityWithSprawyCollectionBase(
            IEnumerable<T> collection
        ) : base(collection)
        {
            // Two IOverlordSprawa objects count as the same when their ID values are equal. The
            // hash uses ID alone so that it agrees with that test.
            _sprawyComparer = new UniversalEqualityComparer<IOverlordSprawa>(
                (x, y) => x.ID == y.ID,
                x => x.ID.GetHashCode()
            );
        }
        /// <summary>
        /// Example: items with IdSpraw [1, 2] and [2, 3] give [1, 2, 3].
        /// </summary>
        public int[] AllIdSpraw => this.SelectMany(x => x.IdSpraw).Distinct().ToArray();
        public IOverlordSprawa[] AllRepositories => this.SelectMany(x => x.Repositories).Distinct(_sprawyComparer).ToArray();
    }

}
