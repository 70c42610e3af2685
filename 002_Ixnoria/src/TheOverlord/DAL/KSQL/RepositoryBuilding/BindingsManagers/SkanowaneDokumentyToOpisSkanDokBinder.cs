/*
 * Binds OpisSkanDok to SkanowaneDokumenty through KSQLBinderBase by matching OpisSkanDok.IdSkanDok
 * against SkanowaneDokumenty.ID. Unlike the array-valued links, both assigners store a single
 * object, so the relation is treated as one-to-one in both directions.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class SkanowaneDokumentyToOpisSkanDokBinder : KSQLBinderBase<OpisSkanDok, SkanowaneDokumenty>
    { 
        /// <summary>
        /// The parameter type is not nullable, but ?. still lets a null array through and sets
        /// OpisSkanDokNavigation to null, as an empty array does.
        /// </summary>
        protected override Action<SkanowaneDokumenty, OpisSkanDok[]> GetAssignerChildToParent()
            => (SkanowaneDokumenty sd, OpisSkanDok[] opisSkan) => { sd.OpisSkanDokNavigation = opisSkan?.FirstOrDefault(); };

        /// <summary>
        /// It keeps only the first SkanowaneDokumenty. For example, an array of two documents links
        /// the description to the first one alone.
        /// </summary>
        protected override Action<OpisSkanDok, SkanowaneDokumenty[]> GetAssignerParentToChild()
            => (OpisSkanDok opisSkan, SkanowaneDokumenty[] sd) => { opisSkan.SkanowaneDokumentyNavigation = sd?.FirstOrDefault(); };

        protected override Func<SkanowaneDokumenty, int?> GetChildKeySelector()
            => (SkanowaneDokumenty e) => e.ID;

        protected override Func<OpisSkanDok, int?> GetParentKeySelector()
            => (OpisSkanDok e) => e.IdSkanDok;
    }
}
