/*
 * Links Tytul and SkanowaneDokumenty for KSQLSkanowaneDokumentyBinderBase. A Tytul gets the full
 * array of scanned documents, while a SkanowaneDokumenty gets only one Tytul.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Dapper.FluentMap.Dommel.Mapping;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class SkanowaneDokumentyToTytulBinder : KSQLSkanowaneDokumentyBinderBase<Tytul>
    {
        protected override Action<Tytul, SkanowaneDokumenty[]> GetAssignerChildToParent()
        => (Tytul czynnosc, SkanowaneDokumenty[] skandok) => { czynnosc.SkanowaneDokumentynavigation = skandok; };

        /// <summary>
        /// A null or empty array sets TytulNavigation to null, and titles after the first are
        /// ignored.
        /// </summary>
        protected override Action<SkanowaneDokumenty, Tytul[]?> GetAssignerParentToChild()
            => (SkanowaneDokumenty skandok, Tytul[]? czynnosc) => { skandok.TytulNavigation = czynnosc?.FirstOrDefault(); };
    }
}
