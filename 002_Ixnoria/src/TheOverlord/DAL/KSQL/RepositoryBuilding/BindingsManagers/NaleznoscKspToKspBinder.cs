/*
 * Supplies KSQLBinderBase with the link between Ksp and NaleznoscKsp: one lambda gives a Ksp its
 * NaleznoscKsp array, one sets a NaleznoscKsp's IdKspNavigation, and two return the int? keys
 * Ksp.ID and NaleznoscKsp.IdKsp.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class NaleznoscKspToKspBinder
        : KSQLBinderBase<NaleznoscKsp, Ksp>
    {
        protected override Action<Ksp, NaleznoscKsp[]> GetAssignerChildToParent() =>
            (e, arr) => e.NaleznoscKsp = arr;

        /// <summary>
        /// If the array is null or empty, IdKspNavigation becomes null, and if it holds several Ksp
        /// entries, only the first is kept.
        /// </summary>
        protected override Action<NaleznoscKsp, Ksp[]> GetAssignerParentToChild() =>
            (e, arr) => e.IdKspNavigation = arr?.FirstOrDefault();

        protected override Func<Ksp, int?> GetChildKeySelector() =>
            e => e.ID;

        protected override Func<NaleznoscKsp, int?> GetParentKeySelector() =>
            e => e.IdKsp;
    }
}
