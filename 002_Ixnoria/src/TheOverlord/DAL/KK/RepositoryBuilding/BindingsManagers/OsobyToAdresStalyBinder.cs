/*
 * Supplies KKBinderBase with the delegates that link Osoby to Adresy through IdAdresStaly. The
 * Adresy side is written to OsobyAdresStalyNavigation, so this link stays separate from the
 * IdAdresTymczasowy one.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class OsobyToAdresStalyBinder : KKBinderBase<Osoby, Adresy>
    {
        protected override Action<Adresy, Osoby[]> GetAssignerChildToParent()
            => (e, arr) => e.OsobyAdresStalyNavigation = arr;

        protected override Action<Osoby, Adresy[]> GetAssignerParentToChild()
            => (e, arr) => e.IdAdresStalyNavigation = arr == null ? null : arr.SingleOrDefault();

        protected override Func<Adresy, int?> GetChildKeySelector()
            => e => e.ID;

        protected override Func<Osoby, int?> GetParentKeySelector()
            => e => e.IdAdresStaly;
    }
}
