/*
 * Links Pismo records to the Czynnosc they reference. It gives the base binder two int? key
 * selectors, Pismo.IdCzynnosci and Czynnosc.ID, and two assigners that fill the navigation
 * properties in each direction.
 */
#nullable enable


using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    /// <summary>
    /// PismoToCzynnoscBinder
    /// </summary>
    internal class PismoToCzynnoscBinder : KSQLBinderBase<Pismo, Czynnosc>
    {
        /// <summary>
        /// The whole Pismo array is stored as is on the Czynnosc, so a null array leaves
        /// Czynnosc.Pismo null.
        /// </summary>
        protected override System.Action<Czynnosc, Pismo[]?> GetAssignerChildToParent() =>
            (parent, children) => parent.Pismo = children;

        /// <summary>
        /// Only the first Czynnosc is kept; a null or empty array sets IdCzynnosciNavigation to
        /// null.
        /// </summary>
        protected override System.Action<Pismo, Czynnosc[]?> GetAssignerParentToChild() =>
            (child, parent) => child.IdCzynnosciNavigation = parent?.FirstOrDefault();

        protected override Func<Czynnosc, int?> GetChildKeySelector() =>
            child => child.ID;

        protected override Func<Pismo, int?> GetParentKeySelector() =>
            child => child.IdCzynnosci;
    }
}
