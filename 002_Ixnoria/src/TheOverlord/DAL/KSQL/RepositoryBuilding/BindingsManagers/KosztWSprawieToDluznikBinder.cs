/*
 * Supplies KSQLBinderBase with the delegates that link KosztWSprawie records to Dluznik records:
 * one key selector per side and one assigner per direction.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KosztWSprawieToDluznikBinder : KSQLBinderBase<KosztWSprawie, Dluznik>
    {
        protected override Action<Dluznik, KosztWSprawie[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.KosztWSprawie = arr;
        }

        protected override Action<KosztWSprawie, Dluznik[]> GetAssignerParentToChild()
        {
            // The null-conditional plus FirstOrDefault leaves the navigation null for a null or
            // empty array; with two Dluznik entries only the first is kept.
            return (e, arr) => e.IdDluznikaNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Dluznik, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<KosztWSprawie, int?> GetParentKeySelector()
        {
            // Nullable, so a cost with no IdDluznika yields a null key.
            return e => e.IdDluznika;
        }
    }
}
