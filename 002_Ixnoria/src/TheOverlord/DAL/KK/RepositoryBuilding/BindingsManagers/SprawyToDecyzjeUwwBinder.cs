/*
 * Gives the base binder the delegates that join Sprawy to DecyzjeUww, pairing DecyzjeUww.IdSprawy
 * with Sprawy.ID and setting both navigation properties.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToDecyzjeUwwBinder : KKBinderBase<Sprawy, DecyzjeUww>
{
    protected override Action<DecyzjeUww, Sprawy[]> GetAssignerChildToParent()
    {
        // The parent navigation is named IdSprawaNavigation while the key is IdSprawy.
        // SingleOrDefault yields null for a null or empty array and throws on two or more
        // elements.
        return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
    }
    protected override Action<Sprawy, DecyzjeUww[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.DecyzjeUwwNavigation = arr;
    }
    protected override Func<DecyzjeUww, int?> GetChildKeySelector()
    {
        return e => e.IdSprawy;
    }
    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }
}
