/*
 * Builds a DaneBanku through a staged fluent chain. The bank name is given directly, and the
 * address comes from a nested Polish or foreign address builder whose parent is this builder. The
 * child's Build method is stored rather than its result. The address is therefore created only
 * when Build runs here, after its fields are filled in, and is then added to the base builder's
 * parameters before the base creates the entity.
 */
using System;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    public sealed class DaneBankuBuilder<TParentBuilder> : OgnivoEntityBuilder<DaneBanku, TParentBuilder>
        , IDaneBankuBuilderAfterAdresBanku<TParentBuilder>
        , IDaneBankuBuilderAfterNazwaBanku<TParentBuilder>
    {
        /// <summary>
        /// Null until an address method is called. The last address method called decides which
        /// kind of address the bank gets.
        /// </summary>
        Func<AdresBase> _adresBankuBuilder;

        DaneBankuBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
        }

        public static DaneBankuBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new DaneBankuBuilder<TParentBuilder>(parentBuilder);
        }

        public IDaneBankuBuilderAfterNazwaBanku<TParentBuilder> AddRequiredNazwaBanku(string nazwaBanku)
        {
            AddParameters(nazwaBanku);
            return this;
        }

        public IAdresPolskiBuilder<IDaneBankuBuilderAfterAdresBanku<TParentBuilder>> AddRequiredAdresBanku()
        {
            var adresPolskiBuilder = AdresPolskiBuilder<DaneBankuBuilder<TParentBuilder>>.StartBuilding(this);
            _adresBankuBuilder = adresPolskiBuilder.Build;
            return adresPolskiBuilder;
        }

        public IAdresInnyBuilder<IDaneBankuBuilderAfterAdresBanku<TParentBuilder>> AddRequiredAdresInny()
        {
            var adresInnyBuilder = AdresInnyBuilder<DaneBankuBuilder<TParentBuilder>>.StartBuilding(this);
            _adresBankuBuilder = adresInnyBuilder.Build;
            return adresInnyBuilder;
        }

        public override DaneBanku Build()
        {
            // Without an address call, this adds null as the address value.
            AddParameter(_adresBankuBuilder?.Invoke());

            return base.Build();
        }
    }
}
