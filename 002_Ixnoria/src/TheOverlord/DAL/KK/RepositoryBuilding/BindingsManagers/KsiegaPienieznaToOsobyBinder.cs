/*
 * Links KsiegaPieniezna to Osoby by IdOsobaWplacajaca against ID, giving each Osoby the array of
 * matching entries and each entry at most one Osoby.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class KsiegaPienieznaToOsobyBinder : KKBinderBase<KsiegaPieniezna, Osoby>
{
    protected override Action<Osoby, KsiegaPieniezna[]> GetAssignerChildToParent() => (e, arr) => { e.KsiegaPienieznaNavigation = arr; };

    /// <summary>
    /// No match leaves the navigation null, and two Osoby with the same ID make SingleOrDefault
    /// throw.
    /// </summary>
    protected override Action<KsiegaPieniezna, Osoby[]> GetAssignerParentToChild() => (e, arr) => { e.IdOsobaWplacajacaNavigation = arr.SingleOrDefault(); };

    protected override Func<Osoby, int?> GetChildKeySelector() => e => e.ID;

    protected override Func<KsiegaPieniezna, int?> GetParentKeySelector() => e => e.IdOsobaWplacajaca;
}
