/*
 * Builds the container that holds a required PLN account and any number of currency accounts. Each
 * Add method creates its domain object at once, so a null required value throws at that call
 * rather than at Build.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy
{
    using System.Collections.Concurrent;
    using Abstractions.Builders;
    using Abstractions.Builders.Base;
    using Base;
    using Utils;

    internal sealed class RachunkiDoWplatPLNandWalutoweBuilder<TParentBuilder> :
        OgnivoEntityBuilder<RachunkiDoWplatPLNandWalutowe, TParentBuilder>,
        global::Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNandWalutoweBuilder.IRachunkiDoWplatPLNandWalutoweBuilderAfterRequiredDaneRachunkuPLN<TParentBuilder>
    {
        private readonly ConcurrentBag<DaneRachunkuWalutowego> _daneRachunkuWalutowego;

        private RachunkiDoWplatPLNandWalutoweBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
            // The bag is registered as a parameter only once, here, and later additions go into
            // the same instance. Build therefore sees every account added before it runs; if none
            // were added, the parameter still holds an empty bag.
            _daneRachunkuWalutowego = new ConcurrentBag<DaneRachunkuWalutowego>();
            AddParameter(nameof(DaneRachunkuWalutowego), _daneRachunkuWalutowego);
        }

        public static RachunkiDoWplatPLNandWalutoweBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder) =>
            new RachunkiDoWplatPLNandWalutoweBuilder<TParentBuilder>(parentBuilder);

        public global::Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNandWalutoweBuilder.IRachunkiDoWplatPLNandWalutoweBuilderAfterRequiredDaneRachunkuPLN<TParentBuilder> AddOptionalDaneRachunkuWalutowego(
            string oznaczenieWaluty,
            string nrRachunkuWalutowego,
            string sWIFTBankuProwadzacegoRachunekWalutowy,
            string sWIFTBankuKorespondenta = null)
        {
            // ConcurrentBag does not keep insertion order, so the currency accounts in the result
            // may come out in a different order from the calls.
            _daneRachunkuWalutowego.Add(new DaneRachunkuWalutowego(
                oznaczenieWaluty,
                nrRachunkuWalutowego,
                sWIFTBankuProwadzacegoRachunekWalutowy,
                sWIFTBankuKorespondenta));
            return this;
        }

        public global::Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNandWalutoweBuilder.IRachunkiDoWplatPLNandWalutoweBuilderAfterRequiredDaneRachunkuPLN<TParentBuilder> AddRequiredDaneRachunkuPLN(
            string nrRachunku,
            string nazwaBanku = null)
        {
            AddParameter(nameof(DaneRachunkuPLN), new DaneRachunkuPLN(nrRachunku, nazwaBanku));
            return this;
        }
        }
}
