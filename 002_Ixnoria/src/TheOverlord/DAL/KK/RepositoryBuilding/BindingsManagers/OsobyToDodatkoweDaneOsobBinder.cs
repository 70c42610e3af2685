/*
 * Supplies KKBinderBase with the delegates that link Osoby to DodatkoweDaneOsob. Osoby supplies
 * the key IdDodatkoweDaneOsob and DodatkoweDaneOsob supplies ID, and each side receives a
 * navigation property.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class OsobyToDodatkoweDaneOsobBinder : KKBinderBase<Osoby, DodatkoweDaneOsob>
    {
        protected override Action<DodatkoweDaneOsob, Osoby[]> GetAssignerChildToParent()
            => (e, arr) => e.OsobyNavigation = arr;

        protected override Action<Osoby, DodatkoweDaneOsob[]> GetAssignerParentToChild()
            => (e, arr) => e.IdDodatkoweDaneOsobNavigation = arr.SingleOrDefault();

        protected override Func<DodatkoweDaneOsob, int?> GetChildKeySelector()
            => e => e.ID;

        protected override Func<Osoby, int?> GetParentKeySelector()
            => e => e.IdDodatkoweDaneOsob;
    }
}
