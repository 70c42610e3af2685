/*
 * Tells KKBinderBase how Roszczenia link to their OprocentowaniaIndywidualne: each child's
 * IdRoszczenie is matched to the Roszczenia's ID, the child gets a single parent reference and the
 * parent gets the whole matched array.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class RoszczeniaToOprocentowaniaIndywidualneBinder
    : KKBinderBase<Roszczenia, OprocentowaniaIndywidualne>
{
    protected override Action<OprocentowaniaIndywidualne, Roszczenia[]> GetAssignerChildToParent()
    {
        // SingleOrDefault sets null when no Roszczenia matches and throws if more than one is
        // passed.
        return (e, arr) => e.IdRoszczeniaNavigation = arr?.SingleOrDefault();
    }

    protected override Action<Roszczenia, OprocentowaniaIndywidualne[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.OprocentowaniaIndywidualneNavigation = arr;
    }

    protected override Func<OprocentowaniaIndywidualne, int?> GetChildKeySelector()
    {
        return (e) => e.IdRoszczenie;
    }

    protected override Func<Roszczenia, int?> GetParentKeySelector()
    {
        return (e) => e.ID;
    }
}
