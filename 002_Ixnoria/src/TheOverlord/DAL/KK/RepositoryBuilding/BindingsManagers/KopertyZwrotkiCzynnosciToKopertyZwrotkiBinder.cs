/*
 * Links KopertyZwrotkiCzynnosci to KopertyZwrotki one to one: both key selectors read ID, so two
 * records that share an ID are meant to point at each other.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class KopertyZwrotkiCzynnosciToKopertyZwrotkiBinder : KKBinderBase<KopertyZwrotkiCzynnosci, KopertyZwrotki>
{
    protected override Action<KopertyZwrotki, KopertyZwrotkiCzynnosci[]> GetAssignerChildToParent()
        => (e, arr) => { e.KopertyZwrotkiCzynnosciNavigation = arr?.SingleOrDefault(); };

    protected override Action<KopertyZwrotkiCzynnosci, KopertyZwrotki[]> GetAssignerParentToChild()
        => (e, arr) => { e.IdKopertyZwrotkiNavigation = arr?.SingleOrDefault(); };

    protected override Func<KopertyZwrotki, int?> GetChildKeySelector() => e => e.ID;

    protected override Func<KopertyZwrotkiCzynnosci, int?> GetParentKeySelector() => e => e.ID;
}
