/*
 * Supplies the delegates that link Sprawy parents to Zaleglosci children, keyed by the child's
 * IdSprawy against the parent's ID, with assigners for both navigation properties.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToZaleglosciBinder : KKBinderBase<Sprawy, Zaleglosci>
{
    protected override Action<Zaleglosci, Sprawy[]> GetAssignerChildToParent()
    {
        // A null or empty array gives a null navigation; more than one Sprawy makes
        // SingleOrDefault throw.
        return static (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
    }
    protected override Action<Sprawy, Zaleglosci[]> GetAssignerParentToChild()
    {
        return static (e, arr) => e.ZaleglosciNavigation = arr;
    }
    protected override Func<Zaleglosci, int?> GetChildKeySelector()
    {
        return static dane => dane.IdSprawy;
    }
    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return static dane => dane.ID;
    }
}
