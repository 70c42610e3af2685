/*
 * Links Pismo records to a Pracownik by matching Pismo.IdPracownika against Pracownik.ID. The two
 * assigners set Pracownik.Pismo to the array of Pismo and set Pismo.IdPracownikaNavigation to a
 * single Pracownik.
 */
#nullable enable


using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    /// <summary>
    /// PismoToPracownikBinder
    /// </summary>
    internal class PismoToPracownikBinder : KSQLBinderBase<Pismo, Pracownik>
    {
        protected override System.Action<Pracownik, Pismo[]?> GetAssignerChildToParent() =>
            (parent, children) => parent.Pismo = children;

        /// <summary>
        /// The first Pracownik of the array wins; a null or empty array leaves the navigation null.
        /// </summary>
        protected override System.Action<Pismo, Pracownik[]?> GetAssignerParentToChild() =>
            (child, parent) => child.IdPracownikaNavigation = parent?.FirstOrDefault();

        protected override Func<Pracownik, int?> GetChildKeySelector() =>
            child => child.ID;

        /// <summary>
        /// Returns the foreign key IdPracownika, which is compared with Pracownik.ID; both are
        /// int?, so a Pismo may carry no key.
        /// </summary>
        protected override Func<Pismo, int?> GetParentKeySelector() =>
            child => child.IdPracownika;
    }
}
