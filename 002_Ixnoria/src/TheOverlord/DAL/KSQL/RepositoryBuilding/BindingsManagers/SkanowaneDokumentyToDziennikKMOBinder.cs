/*
 * Wires DziennikKmo entries and SkanowaneDokumenty to each other for
 * KSQLSkanowaneDokumentyBinderBase. A DziennikKmo keeps the full array of scanned documents, while
 * a SkanowaneDokumenty keeps just one DziennikKmo.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Dapper.FluentMap.Dommel.Mapping;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class SkanowaneDokumentyToDziennikKMOBinder : KSQLSkanowaneDokumentyBinderBase<DziennikKmo>
    {
        protected override Action<DziennikKmo, SkanowaneDokumenty[]> GetAssignerChildToParent()
        => (DziennikKmo czynnosc, SkanowaneDokumenty[] skandok) => { czynnosc.SkanowaneDokumentynavigation = skandok; };

        /// <summary>
        /// Further DziennikKmo entries are dropped, and a null or empty array leaves
        /// DziennikKmoNavigation null.
        /// </summary>
        protected override Action<SkanowaneDokumenty, DziennikKmo[]?> GetAssignerParentToChild()
            => (SkanowaneDokumenty skandok, DziennikKmo[]? kmo) => { skandok.DziennikKmoNavigation = kmo?.FirstOrDefault(); };
    }
}
