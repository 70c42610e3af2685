/*
 * Builds a DaneKomornika through a staged fluent chain. The office name and place are given
 * together, the office address comes from a nested Polish or foreign address builder, and the four
 * contact lists are optional. Data calls pass their values straight to the base builder and return
 * this builder under a narrower interface. The address call starts a child builder whose parent is
 * this builder and keeps only the child's Build method. Build here invokes that method to add the
 * address before the base builder creates the entity.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    sealed class DaneKomornikaBuilder<TParentBuilder> : OgnivoEntityBuilder<DaneKomornika, TParentBuilder>
        , IDaneKomornikaBuilderAfterRequiredAdres<TParentBuilder>
        , IDaneKomornikaBuilderAfterRequiredSimpleData<TParentBuilder>
    {
        /// <summary>
        /// Null until AddRequiredAdresPolski or AddRequiredAdresInny is called. Calling one after
        /// the other replaces the first choice.
        /// </summary>
        Func<AdresBase> _adresKancelariiBuilder;

        DaneKomornikaBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
        }

        public static DaneKomornikaBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new DaneKomornikaBuilder<TParentBuilder>(parentBuilder);
        }

        public IDaneKomornikaBuilderAfterRequiredSimpleData<TParentBuilder> AddRequiredSimpleData(string nazwaKancelariiKomorniczej, string miejscowosc)
        {
            AddParameters(nazwaKancelariiKomorniczej, miejscowosc);
            return this;
        }

        public IAdresPolskiBuilder<IDaneKomornikaBuilderAfterRequiredAdres<TParentBuilder>> AddRequiredAdresPolski()
        {
            var adresPolskiBuilder = AdresPolskiBuilder<DaneKomornikaBuilder<TParentBuilder>>.StartBuilding(this);
            _adresKancelariiBuilder = adresPolskiBuilder.Build;
            return adresPolskiBuilder;
        }

        public IAdresInnyBuilder<IDaneKomornikaBuilderAfterRequiredAdres<TParentBuilder>> AddRequiredAdresInny()
        {
            var adresInnyBuilder = AdresInnyBuilder<DaneKomornikaBuilder<TParentBuilder>>.StartBuilding(this);
            _adresKancelariiBuilder = adresInnyBuilder.Build;
            return adresInnyBuilder;
        }

        public IDaneKomornikaBuilderAfterRequiredAdres<TParentBuilder> AddOptionalData(IEnumerable<string> nrTelefonu = null, IEnumerable<string> nrFaksu = null, IEnumerable<string> adresPocztyElektronicznej = null, IEnumerable<string> adresStronyWWW = null)
        {
            // Null lists are passed on as null. The DaneKomornika constructor later filters out
            // blank entries and turns empty lists into None.
            AddParameters(
                nrTelefonu,
                nrFaksu,
                adresPocztyElektronicznej,
                adresStronyWWW
            );

            return this;
        }

        public override DaneKomornika Build()
        {
            AddParameter(_adresKancelariiBuilder?.Invoke());

            return base.Build();
        }
    }
}
