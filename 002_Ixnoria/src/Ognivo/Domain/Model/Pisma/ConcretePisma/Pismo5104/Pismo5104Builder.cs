/*
 * Builds a Pismo5104 step by step behind a chain of stage interfaces. Each stage method returns
 * this typed as the next interface, which steers callers through the order name, direction,
 * addressee, optional ids, content and finally Build. The constructor stores the sender at once
 * from the two codes. The other steps record named parameters through AddParameter, and base.Build
 * assembles the letter from them. The content is made by a nested Pismo5104TrescBuilder that
 * receives this builder as its parent, and Build adds that builder's result as the last parameter.
 */
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5104.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5104.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using Komornik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Komornik;
using Uczestnik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Uczestnik;
using System;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Common.Shared.DataContainers;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5104
{
    public sealed class Pismo5104Builder<TParentBuilder> : OgnivoEntityBuilder<Pismo5104, TParentBuilder>,
        IPismo5104Builder<TParentBuilder>, IPismo5104BuilderAfterNazwaPisma<TParentBuilder>,
        IPismo5104BuilderAfterWysylaneOdbierane<TParentBuilder>,
        IPismo5104BuilderAfterAdresatPisma<TParentBuilder>,
        IPismo5104BuilderFinalizer<TParentBuilder>,
        IOgnivoEntityBuilder<TParentBuilder>
    {
        /// <summary>
        /// Private, so StartBuilding is the only entry point. The sender is fixed here and no later
        /// step changes it.
        /// </summary>
        private Pismo5104Builder(TParentBuilder parentBuilder, string kodOrganuEgzekucyjnego, string kodUzytkownika)
            : base(parentBuilder)
        {
            // The factory is deferred, so the content builder is created only when AddTrescPisma
            // calls it. Because it is given this builder as its parent, the content chain can
            // return to the finalizer stage.
            TrescPismaBuilderProvider = () => Pismo5104TrescBuilder<Pismo5104Builder<TParentBuilder>>.StartBuilding(this);
            this.AddParameter(nameof(Pismo5104.NadawcaPisma),
                new NadawcaPisma<Komornik>(new Komornik(kodOrganuEgzekucyjnego), kodUzytkownika));
        }


        public static Pismo5104Builder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder,
            string kodOrganuEgzekucyjnego, string kodUzytkownika)
            => new Pismo5104Builder<TParentBuilder>(parentBuilder, kodOrganuEgzekucyjnego, kodUzytkownika);
        
        private Pismo5104TrescBuilder<Pismo5104Builder<TParentBuilder>>? _trescPismaBuilder;
        /// <summary>
        /// Has an internal setter, so code in this assembly can swap the content-builder factory. A
        /// null value makes AddTrescPisma throw when it invokes the factory.
        /// </summary>
        internal Func<Pismo5104TrescBuilder<Pismo5104Builder<TParentBuilder>>>? TrescPismaBuilderProvider { get; set; }
        
        /// <summary>
        /// Records nothing and only moves the caller on to the next stage.
        /// </summary>
        public IPismo5104BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma()
            => this;

        public IPismo5104BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(
            EWysylaneOdbierane wysylaneOdbieraneType)
        {
            // Uses the method parameter's own name as the key, which is the string
            // "wysylaneOdbieraneType".
            this.AddParameter(nameof(wysylaneOdbieraneType), wysylaneOdbieraneType);
            return this;
        }

        public IPismo5104BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(
            EightDigitIdentifier kodUczestnika)
        {
            // The EightDigitIdentifier is converted to a string before it is wrapped as the
            // Uczestnik code.
            this.AddParameter(nameof(Pismo5104.AdresatPisma),
                new AdresatPisma<Uczestnik>(new Uczestnik((string)kodUczestnika)));

            return this;
        }

        /// <summary>
        /// Returns the same stage it is called from, so the call is optional and can come before
        /// AddTrescPisma.
        /// </summary>
        public IPismo5104BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(
            System.Guid? idPisma = null, System.Guid? idPismaPowiazanego = null)
        {
            // For example, AddAdditionalData() with no arguments stores a fresh random Guid as
            // IdPisma. IdPismaPowiazanego is still stored, as null.
            this.AddParameter(nameof(Pismo5104.IdPisma), idPisma ?? Guid.NewGuid());
            this.AddParameter(nameof(Pismo5104.IdPismaPowiazanego), idPismaPowiazanego);

            return this;
        }

        public IPismo5104TrescBuilder<IPismo5104BuilderFinalizer<TParentBuilder>> AddTrescPisma()
        {
            // Each call creates a new content builder and replaces any earlier one. Build uses
            // only the most recent one.
            _trescPismaBuilder = TrescPismaBuilderProvider.Invoke();
            return _trescPismaBuilder;
        }

        public override Pismo5104 Build()
        {
            // Requires AddTrescPisma to have been called first; otherwise _trescPismaBuilder is
            // null and this line throws NullReferenceException. The content parameter is added
            // just before base.Build consumes the parameters.
            this.AddParameter(nameof(Pismo5104.TrescPisma),
                _trescPismaBuilder!.Build());

            return base.Build();
        }
    }
}
