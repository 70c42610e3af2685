/*
 * Tells KKBinderBase how Porta links to Osoby: Porta.IdOsoba is matched against Osoby.ID, so the
 * parent type carries the key and the child side receives the array.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class PortaToOsobyBinding : KKBinderBase<Porta, Osoby>
{
    protected override Action<Osoby, Porta[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.PortaNavigation = arr;
    }

    protected override Action<Porta, Osoby[]> GetAssignerParentToChild()
    {
        // Sets Porta.Osoba rather than a property ending in Navigation; null for a null or empty
        // array, an exception if several Osoby match.
        return (e, arr) => e.Osoba = arr?.SingleOrDefault();
    }

    protected override Func<Osoby, int?> GetChildKeySelector()
    {
        return (e) => e.ID;
    }

    protected override Func<Porta, int?> GetParentKeySelector()
    {
        return (e) => e.IdOsoba;
    }
}
