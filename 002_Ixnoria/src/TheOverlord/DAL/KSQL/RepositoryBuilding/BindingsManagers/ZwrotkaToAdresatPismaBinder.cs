/*
 * Supplies KSQLBinderBase with the key selectors and assigners that link Zwrotka records to the
 * AdresatPisma record named by their IdAdresataPisma, with both keys read as nullable int.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class ZwrotkaToAdresatPismaBinder : KSQLBinderBase<Zwrotka, AdresatPisma>
    {
        protected override Action<AdresatPisma, Zwrotka[]> GetAssignerChildToParent() => (e, arr) => e.Zwrotka = arr;

        /// <summary>
        /// Keeps only the first AdresatPisma, and a null or empty array gives a null navigation.
        /// </summary>
        protected override Action<Zwrotka, AdresatPisma[]> GetAssignerParentToChild() => (z,ap) => z.IdAdresataPismaNavigation = ap?.FirstOrDefault();

        protected override Func<AdresatPisma, int?> GetChildKeySelector() => (e) => e.ID;

        protected override Func<Zwrotka, int?> GetParentKeySelector() => (zw) => zw.IdAdresataPisma;
    }
}
