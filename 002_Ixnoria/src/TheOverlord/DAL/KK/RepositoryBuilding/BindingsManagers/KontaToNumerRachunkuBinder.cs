/*
 * Pairs Konta with NumerRachunku by Konta.IdRachunek against NumerRachunku.ID, setting a single
 * navigation on each Konta and the full array on each NumerRachunku.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class KontaToNumerRachunkuBinder : KKBinderBase<Konta, NumerRachunku>
{
    /// <summary>
    /// SingleOrDefault leaves the navigation null when nothing matched and throws when more than
    /// one record did.
    /// </summary>
    protected override Action<Konta, NumerRachunku[]> GetAssignerParentToChild() => (e, arr) => { e.IdRachunekNavigation = arr.SingleOrDefault(); };

    protected override Func<NumerRachunku, int?> GetChildKeySelector() => e => e.ID;

    protected override Func<Konta, int?> GetParentKeySelector() => e => e.IdRachunek;

    protected override Action<NumerRachunku, Konta[]> GetAssignerChildToParent() => (e, arr) => { e.KontaNavigation = arr; };
}
