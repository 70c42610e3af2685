using System;
using System.Collections.Concurrent;
using System.Linq;
using Ixnoria.Ognivo.Abstractions.Builders;
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NumeryWRejestrachBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    internal sealed class NumeryWRejestrachBuilder<TParentBuilder> : OgnivoEntityBuilder<NumeryWRejestrach, TParentBuilder>,
        INumeryWRejestrachBuilder<TParentBuilder>
    {
        private Func<AdresBase>? _adresBuilder;
        private ConcurrentBag<InnyRejestr> _innyRejestr;
        
        private NumeryWRejestrachBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
            this._innyRejestr = new ConcurrentBag<InnyRejestr>();
        }
        
        public static NumeryWRejestrachBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new NumeryWRejestrachBuilder<TParentBuilder>(parentBuilder);
        }

        public IAdresPolskiBuilder<INumeryWRejestrachBuilder<TParentBuilder>> AddOptionalAdresPolski()
        {
            // The address builder's fluent chain returns to this builder; only its Build delegate
            // is stored, and a later address call replaces it.
            var nextBuilder = AdresPolskiBuilder<NumeryWRejestrachBuilder<TParentBuilder>>.StartBuilding(this);

            _adresBuilder = nextBuilder.Build;

            return nextBuilder;
        }

        public IAdresInnyBuilder<INumeryWRejestrachBuilder<TParentBuilder>> AddOptionalAdresInny()
        {
            var nextBuilder = AdresInnyBuilder<NumeryWRejestrachBuilder<TParentBuilder>>.StartBuilding(this);

            _adresBuilder = nextBuilder.Build;

            return nextBuilder;
        }
        
        public INumeryWRejestrachBuilder<TParentBuilder> AddOptionalInnyRejestr(string nazwaRejestru, string oznaczenie)
        {
            // Each call adds an entry with no de-duplication; null arguments throw right away.
            _innyRejestr.Add(new InnyRejestr(nazwaRejestru, oznaczenie));
            
            return this;
        }

        /// <summary>
        /// Metoda ustawia opcjonalne parametry (które spowodują utworzenie innego typu, jeżeli zostaną zignorowane).
        /// </summary>
        /// <param name="krs">Numer w KRS.</param>
        /// <param name="nip">Numer NIP (w rozumieniu ustawy z dnia 20 listopada 1998 r. o zryczałtowanym podatku dochodowym od niektórych przychodów osiąganych przez osoby fizyczne (Dz.U. z 2020 r. poz. 654)).</param>
        /// <param name="regon">Numer REGON (w rozumieniu art. 1 pkt 12 ustawy  dnia 29 września 1994 r. o rachunkowości).</param>
        /// <returns>Obiekt implementujący ten interfejs, pozwalający na skorzystanie z pozostałych metod.</returns>
        public INumeryWRejestrachBuilder<TParentBuilder> AddOptionalSimpleData(string? krs = null, string? nip = null, string? regon = null)
        {
            // The numbers are passed on in the constructor's order; a null value stays absent and
            // becomes an empty Maybe.
            AddParameters(krs, nip, regon);
            
            return this;
        }


        public override NumeryWRejestrach Build()
        {
            // An empty bag is not passed on, so the constructor receives its null default instead.
            if (_innyRejestr.Any())
            {
                AddParameter(nameof(NumeryWRejestrach.InnyRejestr), _innyRejestr);
            }

            if (_adresBuilder != null)
            {
                // The stored address builder is only invoked here, so the address is validated
                // during this Build call.
                AddParameter(nameof(NumeryWRejestrach.Adres), _adresBuilder());
            }

            return base.Build();
        }
    }
}
