/*
 * Assembles a DaneAoe step by step: a required name, optional phone and fax values, and at most
 * one address built by a nested Polish or foreign address builder. Each data call hands its values
 * to the base builder and returns this builder under an interface that limits the next steps. An
 * address call starts a child builder with this builder as its parent and keeps that child's Build
 * method, so the address is only produced when Build here runs.
 */
using System;
using Ixnoria.Ognivo.Abstractions.Builders.DaneAoeBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    sealed class DaneAoeBuilder<TParentBuilder> : OgnivoEntityBuilder<DaneAoe, TParentBuilder>
        , IDaneAoeBuilderAfterRequiredData<TParentBuilder>
    {
        /// <summary>
        /// Holds the chosen address builder's Build method. It stays null when no address was
        /// requested, and a later address call replaces an earlier one.
        /// </summary>
        Func<AdresBase> _adresBuilder;

        DaneAoeBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
        }

        public static DaneAoeBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new DaneAoeBuilder<TParentBuilder>(parentBuilder);
        }

        public IDaneAoeBuilderAfterRequiredData<TParentBuilder> AddRequiredData(string nazwaAoe)
        {
            AddParameters(nazwaAoe);
            return this;
        }

        public IDaneAoeBuilderAfterRequiredData<TParentBuilder> AddOptionalData(string nrTelefonu = null, int? nrFaksu = null)
        {
            AddParameters(nrTelefonu, nrFaksu);
            return this;
        }

        public IAdresPolskiBuilder<IDaneAoeBuilderAfterRequiredData<TParentBuilder>> AddOptionalAdresPolski()
        {
            var adresPolskiBuilder = AdresPolskiBuilder<DaneAoeBuilder<TParentBuilder>>.StartBuilding(this);
            _adresBuilder = adresPolskiBuilder.Build;
            return adresPolskiBuilder;
        }

        public IAdresInnyBuilder<IDaneAoeBuilderAfterRequiredData<TParentBuilder>> AddOptionalAdresInny()
        {
            var adresInnyBuilder = AdresInnyBuilder<DaneAoeBuilder<TParentBuilder>>.StartBuilding(this);
            _adresBuilder = adresInnyBuilder.Build;
            return adresInnyBuilder;
        }

        public override DaneAoe Build()
        {
            AddParameter(_adresBuilder?.Invoke());

            return base.Build();
        }
    }
}
