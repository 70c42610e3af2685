/*
 * Fills navigation properties between Czynnosc and SkanowaneDokumenty on top of
 * KSQLSkanowaneDokumentyBinderBase. Each Czynnosc is given the full array of scanned documents,
 * and each SkanowaneDokumenty a single Czynnosc.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Dapper.FluentMap.Dommel.Mapping;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class SkanowaneDokumentyToCzynnoscBinder : KSQLSkanowaneDokumentyBinderBase<Czynnosc>
    {
        protected override Action<Czynnosc, SkanowaneDokumenty[]> GetAssignerChildToParent()
        => (Czynnosc czynnosc, SkanowaneDokumenty[] skandok) => { czynnosc.SkanowaneDokumentynavigation = skandok; };

        /// <summary>
        /// The ?. with FirstOrDefault turns a null or empty array into a null CzynnoscNavigation
        /// and ignores every element after the first.
        /// </summary>
        protected override Action<SkanowaneDokumenty, Czynnosc[]?> GetAssignerParentToChild()
            => (SkanowaneDokumenty skandok, Czynnosc[]? czynnosc) => { skandok.CzynnoscNavigation = czynnosc?.FirstOrDefault(); };
    }
}
