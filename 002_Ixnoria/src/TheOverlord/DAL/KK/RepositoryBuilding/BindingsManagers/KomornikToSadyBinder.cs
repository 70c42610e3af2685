/*
 * Supplies KKBinderBase with the keys and assigners that link the bailiff to its court through
 * Komornik.IdSad and Sady.ID. Both sides hold a single reference.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class KomornikToSadyBinder : KKBinderBase<Komornik, Sady>
    {
        protected override Action<Sady, Komornik[]?> GetAssignerChildToParent()
        {
            // SingleOrDefault throws when two bailiff rows refer to the same court.
            return (e, arr) => e.KomornikNavigation = arr?.SingleOrDefault();
        }

        protected override Action<Komornik, Sady[]?> GetAssignerParentToChild()
        {
            // A null array leaves IdSadNavigation null, and several matching courts throw.
            return (e, arr) => e.IdSadNavigation = arr?.SingleOrDefault();
        }

        protected override Func<Sady, int?> GetChildKeySelector()
        {
            return (e) => e.ID;
        }

        protected override Func<Komornik, int?> GetParentKeySelector()
        {
            return (e) => e.IdSad;
        }
    }
}
