/*
 * Provides the delegates that join Sprawy to DecyzjeZus: DecyzjeZus.IdSprawy is keyed to
 * Sprawy.ID, and the assigners set the navigation on each side.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToDecyzjeZusBinder : KKBinderBase<Sprawy, DecyzjeZus>
{
    protected override Action<DecyzjeZus, Sprawy[]> GetAssignerChildToParent()
    {
        // An empty or null array gives null here. An array holding several Sprawy makes
        // SingleOrDefault throw instead of picking one.
        return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
    }
    protected override Action<Sprawy, DecyzjeZus[]> GetAssignerParentToChild()
    {
        // The array is assigned directly, so a null array leaves DecyzjeZusNavigation null.
        return (e, arr) => e.DecyzjeZusNavigation = arr;
    }
    protected override Func<DecyzjeZus, int?> GetChildKeySelector()
    {
        return e => e.IdSprawy;
    }
    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }
}
