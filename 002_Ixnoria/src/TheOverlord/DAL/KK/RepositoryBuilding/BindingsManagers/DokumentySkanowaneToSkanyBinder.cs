/*
 * Supplies KKBinderBase with the keys and assigners that link scanned documents to scans using a
 * composite key. The key combines a year with a scan id, so rows with the same id but different
 * years stay apart.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class DokumentySkanowaneToSkanyBinder : KKBinderBase<DokumentySkanowane, Skany>
    {
        protected override Action<Skany, DokumentySkanowane[]?> GetAssignerChildToParent()
        {
            // FirstOrDefault keeps the first of several matching documents instead of throwing.
            return (e, arr) => e.DokumentySkanowaneNavigation = arr?.FirstOrDefault();
        }

        protected override Action<DokumentySkanowane, Skany[]?> GetAssignerParentToChild()
        {
            return (e, arr) => e.SkanyNavigation = arr?.ToList();
        }

        protected override Func<Skany, int?> GetChildKeySelector()
        {
            // For example, RokBazy Y with ID 7 gives the same value as a document whose DataBazy
            // falls in year Y with IdSkan 7.
            return (e) => HashCode.Combine(e.RokBazy, e.ID);
        }

        protected override Func<DokumentySkanowane, int?> GetParentKeySelector()
        {
            // A missing DataBazy uses -1 as its year.
            return (e) => HashCode.Combine(e.DataBazy?.Date.Year ?? -1, e.IdSkan);
        }
    }
}
