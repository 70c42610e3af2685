/*
 * Sets the navigation properties between AdresatPisma and SkanowaneDokumenty for
 * KSQLSkanowaneDokumentyBinderBase. An AdresatPisma gets the whole array of scanned documents,
 * while a SkanowaneDokumenty gets at most one AdresatPisma.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Dapper.FluentMap.Dommel.Mapping;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class SkanowaneDokumentyToAdresatPismaBinder : KSQLSkanowaneDokumentyBinderBase<AdresatPisma>
    {
        protected override Action<AdresatPisma, SkanowaneDokumenty[]> GetAssignerChildToParent()
        => (AdresatPisma adr, SkanowaneDokumenty[] skandok) => { adr.SkanowaneDokumentynavigation = skandok; };

        /// <summary>
        /// Only the first element survives, and a null or empty array sets AdresatPismaNavigation
        /// to null.
        /// </summary>
        protected override Action<SkanowaneDokumenty, AdresatPisma[]?> GetAssignerParentToChild()
            => (SkanowaneDokumenty skandok, AdresatPisma[]? adrpisma) => { skandok.AdresatPismaNavigation = adrpisma?.FirstOrDefault(); };
    }
}
