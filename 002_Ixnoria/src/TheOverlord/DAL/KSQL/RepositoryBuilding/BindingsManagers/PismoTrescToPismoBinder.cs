/*
 * Links PismoTresc rows to their Pismo. The key selectors pair PismoTresc.IdPsm with Pismo.ID, and
 * the assigners set Pismo.PismoTresc to an array and PismoTresc.IdPsmNavigation to one Pismo.
 */
#nullable enable


using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    /// <summary>
    /// PismoTrescToPismoBinder
    /// </summary>
    internal class PismoTrescToPismoBinder : KSQLBinderBase<PismoTresc, Pismo>
    {
        /// <summary>
        /// Assigns the PismoTresc array directly, so null is kept as null rather than an empty
        /// array.
        /// </summary>
        protected override System.Action<Pismo, PismoTresc[]?> GetAssignerChildToParent() =>
            (parent, children) => parent.PismoTresc = children;

        /// <summary>
        /// Takes the first Pismo, or null when the array is null or empty.
        /// </summary>
        protected override System.Action<PismoTresc, Pismo[]?> GetAssignerParentToChild() =>
            (child, parent) => child.IdPsmNavigation = parent?.FirstOrDefault();

        protected override Func<Pismo, int?> GetChildKeySelector() =>
            child => child.ID;

        protected override Func<PismoTresc, int?> GetParentKeySelector() =>
            child => child.IdPsm;
    }
}
