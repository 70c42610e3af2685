/*
 * Binds Kwota rows to their Tytul through Kwota.IdTytulu and Tytul.ID. Each Tytul gets an array of
 * its Kwota, and each Kwota points back to one Tytul.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KwotaToTytulBinder : KSQLBinderBase<Kwota, Tytul>
    {
        protected override Action<Tytul, Kwota[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.Kwota = arr;
        }

        protected override Action<Kwota, Tytul[]> GetAssignerParentToChild()
        {
            // If no Tytul matched, IdTytuluNavigation is set to null, and if several matched it
            // takes the first.
            return (e, arr) => e.IdTytuluNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Tytul, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<Kwota, int?> GetParentKeySelector()
        {
            return e => e.IdTytulu;
        }
    }
}
