/*
 * Supplies the base binder with keys and assigners linking Sprawy to SplatyZus: the parent's ID is
 * matched against the child's IdSprawy, and the matches are written into the navigation properties
 * on both sides.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToSplatyZusBinder : KKBinderBase<Sprawy, SplatyZus>
{
    protected override Action<SplatyZus, Sprawy[]> GetAssignerChildToParent()
    {
        // SingleOrDefault throws if more than one parent is passed. An empty array gives null, and
        // a null array leaves null through the null-conditional operator.
        return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
    }

    protected override Action<Sprawy, SplatyZus[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.SplatyZusNavigation = arr;
    }

    protected override Func<SplatyZus, int?> GetChildKeySelector()
    {
        return e => e.IdSprawy;
    }

    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }
}
