/*
 * Binds KwotaKsp rows to their Kwota by matching IdKwoty with Kwota.ID. It fills Kwota.KwotaKsp
 * with the matching array and sets each KwotaKsp's IdKwotyNavigation to one Kwota.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KwotaKspToKwotaBinder : KSQLBinderBase<KwotaKsp, Kwota>
    {
        protected override Action<Kwota, KwotaKsp[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.KwotaKsp = arr;
        }

        protected override Action<KwotaKsp, Kwota[]> GetAssignerParentToChild()
        {
            // This yields null when no Kwota matched, and the first one when several did.
            return (e, arr) => e.IdKwotyNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Kwota, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<KwotaKsp, int?> GetParentKeySelector()
        {
            return e => e.IdKwoty;
        }
    }
}
