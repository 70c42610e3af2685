using System;
using System.Collections.Concurrent;
using System.Linq;
using Ixnoria.Ognivo.Abstractions.Builders;
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.InneIdentyfikatoryBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    internal sealed class InneIdentyfikatoryBuilder<TParentBuilder> : OgnivoEntityBuilder<InneIdentyfikatory, TParentBuilder>,
        IInneIdentyfikatoryBuilderAfterAnyData<TParentBuilder>
    {
        private InneIdentyfikatoryBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
            this._innyIdentyfikator = new ConcurrentBag<InnyIdentyfikator>();
        }

        public static InneIdentyfikatoryBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new InneIdentyfikatoryBuilder<TParentBuilder>(parentBuilder);
        }

        public IAdresPolskiBuilder<IInneIdentyfikatoryBuilderAfterAnyData<TParentBuilder>> AddOptionalAdresPolski()
        {
            // The address builder gets this builder as its parent, so its fluent chain returns
            // here once the address is done.
            var nextBuilder = AdresPolskiBuilder<InneIdentyfikatoryBuilder<TParentBuilder>>.StartBuilding(this);

            // Only the Build delegate is kept, so the address is built when this builder's Build
            // runs; calling either address method again replaces the earlier choice, keeping one
            // address at most.
            _adresBuilder = nextBuilder.Build;

            return nextBuilder;
        }

        public IAdresInnyBuilder<IInneIdentyfikatoryBuilderAfterAnyData<TParentBuilder>> AddOptionalAdresInny()
        {
            var nextBuilder = AdresInnyBuilder<InneIdentyfikatoryBuilder<TParentBuilder>>.StartBuilding(this);

            _adresBuilder = nextBuilder.Build;

            return nextBuilder;
        }

        public IInneIdentyfikatoryBuilderAfterAnyData<TParentBuilder> AddOptionalInnyIdentyfikator(string nazwaIdentyfikatora, string oznaczenie)
        {
            // Each call adds a new entry without checking for duplicates; a null name or value
            // throws at once rather than at Build.
            _innyIdentyfikator.Add(new InnyIdentyfikator(nazwaIdentyfikatora, oznaczenie));

            return this;
        }

        /// <summary>
        /// Metoda ustawia opcjonalne parametry (które spowodują utworzenie innego typu, jeżeli zostaną zignorowane).
        /// </summary>
        /// <param name="nrDowodu">Numer dowodu tożsamości.</param>
        /// <param name="nrPaszportu">Numer paszportu.</param>
        /// <param name="rEGON">Numer REGON (w rozumieniu art. 1 pkt 12 ustawy  dnia 29 września 1994 r. o  rachunkowości  (Dz.U.  z  2021  r.  poz. 217, 1137 i 1598)).</param>
        /// <param name="dataUrodzenia">Data (dzień) urodzenia (w rozumieniu ustawy z dnia 6 sierpnia 2010 r. o dowodach osobistych ).</param>
        /// <param name="imieOjca">Imię ojca (w rozumieniu ustawy z dnia 6 sierpnia 2010 r. o dowodach osobistych ).</param>
        /// <param name="imieMatki">Imię matki (w rozumieniu ustawy z dnia 6 sierpnia 2010 r. o dowodach osobistych).</param>
        /// <returns>Obiekt implementujący ten interfejs, pozwalający na skorzystanie z pozostałych metod.</returns>
        public IInneIdentyfikatoryBuilderAfterAnyData<TParentBuilder> AddOptionalSimpleData(string? nrDowodu = null, string? nrPaszportu = null, string? rEGON = null,
                                                                                            DateTime? dataUrodzenia = null, string? imieOjca = null, string? imieMatki = null)
        {
            // The parameters are passed in the same order as the constructor's leading arguments;
            // that order matters if the base builder matches them by position.
            AddParameters(nrDowodu, nrPaszportu, rEGON, dataUrodzenia, imieOjca, imieMatki);

            return this;
        }

        public override InneIdentyfikatory Build()
        {
            // The list is only passed on when it holds entries, so an empty bag leaves the
            // constructor argument at its null default.
            if (_innyIdentyfikator.Any())
            {
                AddParameter(nameof(InneIdentyfikatory.InnyIdentyfikator), _innyIdentyfikator);
            }

            if (_adresBuilder != null)
            {
                // The address builder runs here, so any address validation fails at this point
                // rather than when the address was added.
                AddParameter(nameof(InneIdentyfikatory.Adres), _adresBuilder());
            }

            return base.Build();
        }

        private Func<AdresBase>? _adresBuilder;
        private ConcurrentBag<InnyIdentyfikator> _innyIdentyfikator;
    }
}
