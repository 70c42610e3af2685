/*
 * Links KsiegaPieniezna to Dluznicy by IdDluznik against ID: each KsiegaPieniezna gets one
 * Dluznicy navigation, and each Dluznicy gets the array of its entries.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class KsiegaPienieznaToDluznicyBinder : KKBinderBase<KsiegaPieniezna, Dluznicy>
{
    /// <summary>
    /// SingleOrDefault yields null when no Dluznicy matched and throws on more than one.
    /// </summary>
    protected override Action<KsiegaPieniezna, Dluznicy[]> GetAssignerParentToChild() => (e, arr) => { e.IdDluznikNavigation = arr.SingleOrDefault(); };

    protected override Func<Dluznicy, int?> GetChildKeySelector() => e => e.ID;

    protected override Func<KsiegaPieniezna, int?> GetParentKeySelector() => e => e.IdDluznik;

    protected override Action<Dluznicy, KsiegaPieniezna[]> GetAssignerChildToParent() => (e, arr) => { e.KsiegiPieniezneNavigation = arr; };
}
