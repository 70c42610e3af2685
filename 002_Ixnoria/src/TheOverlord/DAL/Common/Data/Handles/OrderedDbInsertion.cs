/*
 * Describes one pending database insertion held on the shared
 * MasterUpdater.Instance.DbInsertionsToMake list. Its Priority is one more than the highest
 * priority among the insertions passed to the constructor, so it sorts after every one of them.
 * OrderedDbInsertionComparer orders insertions by that priority and then by database. The getter
 * delegates read Handle and EntityBeingInserted only when they are invoked, so they can be handed
 * out before those properties are set.
 */
using Ixnoria.TheOverlord.DAL.Common.DbUpdaters;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.Data.Handles
{
    [DebuggerDisplay("{EntityBeingInserted} {Priority}")]
    public class OrderedDbInsertion
    {
        /// <summary>
        /// Example: roots with priorities 1 and 3 give a priority of 3 + 1 = 4. Null or empty roots
        /// give 1, and null entries in the roots count as 0. The priority is fixed at construction,
        /// because later changes to the roots are not seen.
        /// </summary>
        public OrderedDbInsertion(IEnumerable<OrderedDbInsertion> rootInsertions = null)
        {
            //Null is an option that is Covered in the if loop so hush hush
            _rootPriority = 0;
            _priorityDelay = 0;
            Cancelled = false;
            if (rootInsertions != null && rootInsertions.Any())
                _rootPriority = rootInsertions.Max(insertion => insertion?.Priority ?? 0);
            // Both this field and _priorityDelay are private and are set only in the constructor,
            // so Priority always equals the root priority plus one.
            _proposedPriority = 1;
        }

        private int _proposedPriority;
        private int _rootPriority;
        private int _priorityDelay;
        public int Priority => _rootPriority + _proposedPriority + _priorityDelay;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IIxnoriaDbHistoryable entityBeingInserted;
        public IIxnoriaDbHistoryable EntityBeingInserted { get => entityBeingInserted; set => entityBeingInserted = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDbContext context;
        public IDbContext Context { get => context; set => context = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OrderedDbInsertion melnotorHistoryInsertion;
        public OrderedDbInsertion MelnotorHistoryInsertion { get => melnotorHistoryInsertion; set => melnotorHistoryInsertion = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OrderedDbInsertion ixnoriaHistoryInsertion;
        public OrderedDbInsertion IxnoriaHistoryInsertion { get => ixnoriaHistoryInsertion; set => ixnoriaHistoryInsertion = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DALInsertionHandle handle;
        public DALInsertionHandle Handle { get => handle; set => handle = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Action handleFiller;
        public Action HandleFiller { get => handleFiller; set => handleFiller = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool cancelled;
        public bool Cancelled { get => cancelled; private set => cancelled = value; }

        /// <summary>
        /// Handle.ID is read each time the delegate is invoked, not when the delegate is taken.
        /// Invoking it while Handle is still null throws NullReferenceException.
        /// </summary>
        public Func<int> IdGetter => GetIdInner;
        private int GetIdInner() => Handle.ID;
        public Func<int?> IdGetterNullable => GetIdInnerNullabale;
        private int? GetIdInnerNullabale() => Handle.ID;

        /// <summary>
        /// Removes every occurrence of this exact instance from the shared insertion list and then
        /// marks it cancelled. Cancelled has a private setter that only this method sets to true,
        /// so a withdrawal cannot be undone.
        /// </summary>
        public void Withdraw()
        {
            MasterUpdater.Instance.DbInsertionsToMake.RemoveAll(item => item == this);
            Cancelled = true;
        }

        public Func<IIxnoriaDbHistoryable> GetInsertedObjectGetter()
        {
            return GetObjectInner;
        }
        private IIxnoriaDbHistoryable GetObjectInner()
        {
            return EntityBeingInserted;
        }
    }

    /// <summary>
    /// Ties on priority are broken by the context's database info, which keeps equal-priority
    /// insertions grouped by database.
    /// </summary>
    class OrderedDbInsertionComparer : IComparer<OrderedDbInsertion>
    {
        public int Compare(OrderedDbInsertion x, OrderedDbInsertion y)
        {
            int result;
            if ((result = x.Priority.CompareTo(y.Priority)) != 0)
            {
                return result;
            }

            // This is reached only when the priorities are equal. Both insertions then need a
            // non-null Context with DatabaseInfo, or this line throws.
            return result = x.Context.DatabaseInfo.ComapareTo(y.Context.DatabaseInfo);
        }
    }
}
