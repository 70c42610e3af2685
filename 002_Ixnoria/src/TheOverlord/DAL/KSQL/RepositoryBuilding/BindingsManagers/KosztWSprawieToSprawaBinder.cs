/*
 * Links KosztWSprawie records to Sprawa records for KSQLBinderBase, pairing IdSprawy on the cost
 * with ID on the case.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KosztWSprawieToSprawaBinder : KSQLBinderBase<KosztWSprawie, Sprawa>
    {
        protected override Action<Sprawa, KosztWSprawie[]> GetAssignerChildToParent()
        {
            // A Sprawa receives its whole KosztWSprawie array as given, replacing whatever the
            // property held before.
            return (e, arr) => e.KosztWSprawie = arr;
        }

        protected override Action<KosztWSprawie, Sprawa[]> GetAssignerParentToChild()
        {
            // Keeps a single Sprawa: null when the array is null or empty, otherwise its first
            // element.
            return (e, arr) => e.IdSprawyNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Sprawa, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<KosztWSprawie, int?> GetParentKeySelector()
        {
            return e => e.IdSprawy;
        }
    }
}
