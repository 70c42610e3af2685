/*
 * Supplies KKBinderBase with the delegates that link Osoby to Adresy through IdAdresTymczasowy.
 * The Adresy side is written to OsobyAdresTymczasowyNavigation, which keeps these Osoby apart from
 * those linked through IdAdresStaly.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class OsobyToAdresTymczasowyBinder : KKBinderBase<Osoby, Adresy>
    {
        protected override Action<Adresy, Osoby[]> GetAssignerChildToParent()
            => (e, arr) => e.OsobyAdresTymczasowyNavigation = arr;

        protected override Action<Osoby, Adresy[]> GetAssignerParentToChild()
            => (e, arr) => e.IdAdresTymczasowyNavigation = arr == null ? null : arr.SingleOrDefault();

        protected override Func<Adresy, int?> GetChildKeySelector()
            => e => e.ID;

        protected override Func<Osoby, int?> GetParentKeySelector()
            => e => e.IdAdresTymczasowy;
    }
}
