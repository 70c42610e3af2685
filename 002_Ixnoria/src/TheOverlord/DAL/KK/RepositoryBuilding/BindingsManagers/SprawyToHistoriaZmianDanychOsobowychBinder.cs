/*
 * Links each Sprawy record with its HistoriaZmianDanychOsobowych rows. It hands KKBinderBase two
 * key selectors, IdSprawy on the child and ID on the parent, and one assigner for each direction
 * of the link.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class SprawyToHistoriaZmianDanychOsobowychBinder : KKBinderBase<Sprawy, HistoriaZmianDanychOsobowych>
    {
        protected override Action<HistoriaZmianDanychOsobowych, Sprawy[]> GetAssignerChildToParent()
            => (e, arr) => e.SprawaNavigation = arr?.FirstOrDefault();

        protected override Action<Sprawy, HistoriaZmianDanychOsobowych[]> GetAssignerParentToChild()
            => (e, arr) => e.HistoriaZmianDanychOsobowychNavigation = arr?.ToList();

        protected override Func<HistoriaZmianDanychOsobowych, int?> GetChildKeySelector()
            => (e) => e.IdSprawy;

        protected override Func<Sprawy, int?> GetParentKeySelector()
            => (e) => e.ID;
    }
}
