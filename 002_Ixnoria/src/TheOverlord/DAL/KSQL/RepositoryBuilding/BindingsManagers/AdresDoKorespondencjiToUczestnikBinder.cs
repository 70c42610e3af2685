/*
 * Links AdresDoKorespondencji to Uczestnik for KSQLBinderBase: AdresDoKorespondencji.IdUczestnika
 * is the key matched against Uczestnik.ID, and each side gets an assigner for the records matched
 * to it.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class AdresDoKorespondencjiToUczestnikBinder : KSQLBinderBase<AdresDoKorespondencji, Uczestnik>
    {
        protected override Action<Uczestnik, AdresDoKorespondencji[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.AdresDoKorespondencji = arr;
        }

        protected override Action<AdresDoKorespondencji, Uczestnik[]> GetAssignerParentToChild()
        {
            // The navigation holds a single Uczestnik, so only the first element of the array is
            // kept; a null or empty array yields null.
            return (e, arr) => e.IdUczestnikaNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Uczestnik, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<AdresDoKorespondencji, int?> GetParentKeySelector()
        {
            return e => e.IdUczestnika;
        }
    }
}
