/*
 * Links RataKsp installments to their Ksp through RataKsp.IdKsp and Ksp.ID. The assigners put the
 * RataKsp array on Ksp.RataKsp and one Ksp on RataKsp.IdKspNavigation.
 */
#nullable enable


using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    /// <summary>
    /// RataKspToKspBinder
    /// </summary>
    internal class RataKspToKspBinder : KSQLBinderBase<RataKsp, Ksp>
    {
        protected override System.Action<Ksp, RataKsp[]?> GetAssignerChildToParent() =>
            (parent, children) => parent.RataKsp = children;

        /// <summary>
        /// The first Ksp of the array is used; a null or empty array sets IdKspNavigation to null.
        /// </summary>
        protected override System.Action<RataKsp, Ksp[]?> GetAssignerParentToChild() =>
            (child, parent) => child.IdKspNavigation = parent?.FirstOrDefault();


        protected override Func<Ksp, int?> GetChildKeySelector() =>
            child => child.ID;

        /// <summary>
        /// IdKsp is an int?, so an installment may have no key to match against Ksp.ID.
        /// </summary>
        protected override Func<RataKsp, int?> GetParentKeySelector() =>
            child => child.IdKsp;
    }
}
