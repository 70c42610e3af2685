/*
 * Binds Kwota rows to their Sprawa through Kwota.IdSprawy and Sprawa.ID. Each Sprawa gets an array
 * of its Kwota, and each Kwota points back to one Sprawa.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KwotaToSprawaBinder : KSQLBinderBase<Kwota, Sprawa>
    {
        protected override Action<Sprawa, Kwota[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.Kwota = arr;
        }

        protected override Action<Kwota, Sprawa[]> GetAssignerParentToChild()
        {
            // A missing or empty match array leaves IdSprawyNavigation null.
            return (e, arr) => e.IdSprawyNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Sprawa, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<Kwota, int?> GetParentKeySelector()
        {
            return e=> e.IdSprawy;
        }
    }
}
