/*
 * Five binders derive from KSQLBinderBase with two entity types and supply the delegates that link
 * rows of the first type to rows of the second. Each one names a nullable int foreign key on the
 * first type and the ID of the second as the matching keys. It also gives two assigners: one
 * stores an array of first-type rows on a second-type entity, and the other stores one second-type
 * entity on a first-type row's navigation property. The binders hold no state, and the base class
 * decides when the delegates run.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KolejnoscSplatToSprawaBinder : KSQLBinderBase<KolejnoscSplat, Sprawa>
    {
        /// <summary>
        /// This replaces the whole collection on the Sprawa, so a null array clears it instead of
        /// keeping earlier entries.
        /// </summary>
        protected override Action<Sprawa, KolejnoscSplat[]?> GetAssignerChildToParent()
            => (e, arr) => e.KolejnoscSplat = arr;

        protected override Action<KolejnoscSplat, Sprawa[]?> GetAssignerParentToChild()
           => (e, arr) => e.IdSprawyNavigation = arr?.FirstOrDefault();

        protected override Func<Sprawa, int?> GetChildKeySelector()
            => e => e.ID;

        /// <summary>
        /// This is paired with Sprawa.ID from the selector above as the join key.
        /// </summary>
        protected override Func<KolejnoscSplat, int?> GetParentKeySelector()
             => e => e.IdSprawy;
    }

    internal class KontaKancelariiToKancelariaBinder : KSQLBinderBase<KontaKancelarii, Kancelaria>
    {
        protected override Action<Kancelaria, KontaKancelarii[]?> GetAssignerChildToParent()
            => (e, arr) => e.KontaKancelarii = arr;

        protected override Action<KontaKancelarii, Kancelaria[]?> GetAssignerParentToChild()
           => (e, arr) => e.IdKancelariiNavigation = arr?.FirstOrDefault();

        protected override Func<Kancelaria, int?> GetChildKeySelector()
            => e => e.ID;

        protected override Func<KontaKancelarii, int?> GetParentKeySelector()
             => e => e.IdKancelarii;
    }

    /// <summary>
    /// KontaKancelarii also has a binder to Kancelaria. This one links the same rows to
    /// KontoBankowe through IdKontaBankowego, so each row can carry both navigations.
    /// </summary>
    internal class KontaKancelariiToKontoBankoweBinder : KSQLBinderBase<KontaKancelarii, KontoBankowe>
    {
        protected override Action<KontoBankowe, KontaKancelarii[]?> GetAssignerChildToParent()
            => (e, arr) => e.KontaKancelarii = arr;

        protected override Action<KontaKancelarii, KontoBankowe[]?> GetAssignerParentToChild()
           => (e, arr) => e.IdKontaBankowegoNavigation = arr?.FirstOrDefault();

        protected override Func<KontoBankowe, int?> GetChildKeySelector()
            => e => e.ID;

        protected override Func<KontaKancelarii, int?> GetParentKeySelector()
             => e => e.IdKontaBankowego;
    }


    /// <summary>
    /// Here KontoBankowe is the first type. Its DomyslnyAdres value acts as the foreign key and is
    /// matched to AdresDoKorespondencji.ID.
    /// </summary>
    internal class KontoBankoweToAdresDoKorespondencjiBinder : KSQLBinderBase<KontoBankowe, AdresDoKorespondencji>
    {
        protected override Action<AdresDoKorespondencji, KontoBankowe[]?> GetAssignerChildToParent()
            => (e, arr) => e.KontoBankowe = arr;

        protected override Action<KontoBankowe, AdresDoKorespondencji[]?> GetAssignerParentToChild()
           => (e, arr) => e.DomyslnyAdresNavigation = arr?.FirstOrDefault();

        protected override Func<AdresDoKorespondencji, int?> GetChildKeySelector()
            => e => e.ID;

        protected override Func<KontoBankowe, int?> GetParentKeySelector()
             => e => e.DomyslnyAdres;
    }

    /// <summary>
    /// This follows the same pattern as the binder above, linking KontoBankowe to Bank through
    /// IdBanku.
    /// </summary>
    internal class KontoBankoweToBankBinder : KSQLBinderBase<KontoBankowe, Bank>
    {
        protected override Action<Bank, KontoBankowe[]?> GetAssignerChildToParent()
            => (e, arr) => e.KontoBankowe = arr;

        protected override Action<KontoBankowe, Bank[]?> GetAssignerParentToChild()
           => (e, arr) => e.IdBankuNavigation = arr?.FirstOrDefault();

        protected override Func<Bank, int?> GetChildKeySelector()
            => e => e.ID;

        protected override Func<KontoBankowe, int?> GetParentKeySelector()
             => e => e.IdBanku;
    }
}
