/*
 * Pairs each KopertyZwrotki with the OperatorzyPocztowiUslugi whose ID equals its
 * IdUslugaPocztowa. The service side keeps the whole array of KopertyZwrotki, while each
 * KopertyZwrotki keeps one service.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class KopertyZwrotkiToOperatorzyPocztowiUslugiBinder : KKBinderBase<KopertyZwrotki, OperatorzyPocztowiUslugi>
{
    protected override Action<OperatorzyPocztowiUslugi, KopertyZwrotki[]> GetAssignerChildToParent()
        => (e, arr) => { e.KopertyZwrotkiNavigation = arr; };

    protected override Action<KopertyZwrotki, OperatorzyPocztowiUslugi[]> GetAssignerParentToChild()
        => (e, arr) => { e.IdUslugiNavigation = arr?.SingleOrDefault(); };

    protected override Func<OperatorzyPocztowiUslugi, int?> GetChildKeySelector() => e => e.ID;

    protected override Func<KopertyZwrotki, int?> GetParentKeySelector() => e => e.IdUslugaPocztowa;
}
