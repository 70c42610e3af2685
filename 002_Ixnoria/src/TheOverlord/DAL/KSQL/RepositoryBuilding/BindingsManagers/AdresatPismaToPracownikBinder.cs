/*
 * Links AdresatPisma to Pracownik for KSQLBinderBase by matching AdresatPisma.IdPracownika to
 * Pracownik.ID and assigning the matched records in both directions.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class AdresatPismaToPracownikBinder : KSQLBinderBase<AdresatPisma, Pracownik>
    {
        protected override Action<Pracownik, AdresatPisma[]> GetAssignerChildToParent()
        {
            // The Pracownik keeps the array itself as its AdresatPisma collection.
            return (e, arr) => e.AdresatPisma = arr;
        }

        protected override Action<AdresatPisma, Pracownik[]> GetAssignerParentToChild()
        {
            // A null or empty array sets IdPracownikaNavigation to null; matches after the first
            // are ignored.
            return (e, arr) => e.IdPracownikaNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Pracownik, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<AdresatPisma, int?> GetParentKeySelector()
        {
            return e => e.IdPracownika;
        }
    }
}
