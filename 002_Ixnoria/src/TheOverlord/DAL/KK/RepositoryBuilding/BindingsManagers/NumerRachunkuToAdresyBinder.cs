/*
 * Supplies KKBinderBase with the key selectors and navigation assigners that connect NumerRachunku
 * records to the Adresy named by their IdAdres, in both directions.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class NumerRachunkuToAdresyBinder : KKBinderBase<NumerRachunku, Adresy>
    {
        protected override Action<Adresy, NumerRachunku[]> GetAssignerChildToParent()
            => (e, arr) => e.NumerRachunkuNavigation = arr;

        protected override Action<NumerRachunku, Adresy[]> GetAssignerParentToChild()
            => (e, arr) => e.IdAdresNavigation = arr.SingleOrDefault();

        protected override Func<Adresy, int?> GetChildKeySelector()
            => e => e.ID;

        protected override Func<NumerRachunku, int?> GetParentKeySelector()
            => e => e.IdAdres;
    }
}
