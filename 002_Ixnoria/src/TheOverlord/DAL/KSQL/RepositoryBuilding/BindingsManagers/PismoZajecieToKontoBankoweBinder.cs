/*
 * Links PismoZajecie rows to a KontoBankowe. It matches PismoZajecie.IdKontaBankowego with
 * KontoBankowe.ID and sets the navigation properties on both sides.
 */
#nullable enable


using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    /// <summary>
    /// PismoZajecieToKontoBankoweBinder
    /// </summary>
    internal class PismoZajecieToKontoBankoweBinder : KSQLBinderBase<PismoZajecie, KontoBankowe>
    {
        /// <summary>
        /// Unlike the other binders here, this one stores a new List built from the array. A null
        /// array yields null, not an empty list.
        /// </summary>
        protected override System.Action<KontoBankowe, PismoZajecie[]?> GetAssignerChildToParent() =>
            (parent, children) => parent.PismoZajecieNavigation = children?.ToList();

        /// <summary>
        /// Only the first KontoBankowe is kept; a null or empty array gives a null navigation.
        /// </summary>
        protected override System.Action<PismoZajecie, KontoBankowe[]?> GetAssignerParentToChild() =>
            (child, parent) => child.KontoBankoweNavigation = parent?.FirstOrDefault();

        protected override Func<KontoBankowe, int?> GetChildKeySelector() =>
            child => child.ID;

        protected override Func<PismoZajecie, int?> GetParentKeySelector() =>
            child => child.IdKontaBankowego;
    }
}
