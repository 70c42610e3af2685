/*
 * Assembles a Pismo5109 step by step. The constructor records the sender. The caller then sets the
 * direction, the addressee, the optional ids and the content through separate calls. The staged
 * interfaces returned by each call limit which call can come next. Every value is stored with
 * AddParameter under the name of the matching Pismo5109 property. Build first builds the content
 * and then hands over to the base builder.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5109.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5109.Tresc;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using Komornik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Komornik;
using Uczestnik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Uczestnik;
using Ixnoria.Ognivo.Abstractions.Data;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5109
{
    public sealed class Pismo5109Builder<TParentBuilder> :
        OgnivoEntityBuilder<Pismo5109, TParentBuilder>,
        IPismo5109Builder<TParentBuilder>,
        IPismo5109BuilderAfterWysylaneOdbierane<TParentBuilder>,
        IPismo5109BuilderAfterAdresatPisma<TParentBuilder>,
        IPismo5109BuilderFinalizer<TParentBuilder>
    {
        /// <summary>
        /// Holds the content builder created by AddTrescPisma; Build reads it, so AddTrescPisma
        /// must run before Build.
        /// </summary>
        private Pismo5109TrescBuilder<Pismo5109Builder<TParentBuilder>> _trescPismaBuilder;

        private Pismo5109Builder(TParentBuilder parentBuilder, string kodOrganuEgzekucyjnego, string kodUzytkownika) : base(parentBuilder)
        {
            // The provider is stored rather than called here, so the content builder is only
            // created when AddTrescPisma runs, with this builder as its parent.
            TrescPismaBuilderProvider = () => Pismo5109TrescBuilder<Pismo5109Builder<TParentBuilder>>.StartBuilding(this);

            // The sender is fixed when the builder is created: a Komornik made from the organ
            // code, together with the user code.
            AddParameter(nameof(Pismo5109.NadawcaPisma), new NadawcaPisma<Komornik>(new Komornik(kodOrganuEgzekucyjnego), kodUzytkownika));            
        }

        public static Pismo5109Builder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder, string kodOrganuEgzekucyjnego, string kodUzytkownika) => new Pismo5109Builder<TParentBuilder>(parentBuilder, kodOrganuEgzekucyjnego, kodUzytkownika);

        /// <summary>
        /// The setter is internal, so code in this assembly can replace the factory that
        /// AddTrescPisma uses.
        /// </summary>
        internal Func<Pismo5109TrescBuilder<Pismo5109Builder<TParentBuilder>>> TrescPismaBuilderProvider { get; set; }

        public IPismo5109BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType)
        {
            AddParameter(nameof(Pismo5109.WysylaneOdbieraneType), wysylaneOdbieraneType);
            return this;
        }

        public IPismo5109BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika)
        {
            // The identifier is turned into a string by the explicit conversion defined on
            // EightDigitIdentifier before it is wrapped as an Uczestnik addressee.
            AddParameter(nameof(Pismo5109.AdresatPisma), new AdresatPisma<Uczestnik>(new Uczestnik((string)kodUczestnika)));
            return this;
        }

        /// <summary>
        /// Returns the same stage as AddAdresatPismaUczestnik, so this call is optional and the
        /// chain continues to AddTrescPisma either way.
        /// </summary>
        public IPismo5109BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null)
        {
            // If no id is passed, a new one is generated; for example, AddAdditionalData() stores
            // a fresh Guid and a null related id.
            AddParameter(nameof(Pismo5109.IdPisma), idPisma ?? Guid.NewGuid());
            // The related id is stored even when it is null, so the parameter is always present.
            AddParameter(nameof(Pismo5109.IdPismaPowiazanego), idPismaPowiazanego);
            return this;
        }

        public IPismo5109TrescBuilder<IPismo5109BuilderFinalizer<TParentBuilder>> AddTrescPisma()
        {
            _trescPismaBuilder = TrescPismaBuilderProvider();
            return _trescPismaBuilder;
        }

        public override Pismo5109 Build()
        {
            // The content is built only at this point, after the caller has finished the content
            // chain, and it is added before base.Build runs.
            AddParameter(nameof(Pismo5109.TrescPisma), _trescPismaBuilder.Build());

            return base.Build();
        }
    }
}
