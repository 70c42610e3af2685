/*
 * Assembles a Pismo5102 step by step. Each Add method stores a named value through AddParameter
 * and returns this same builder, typed as the interface for the next stage, so callers can chain
 * only the steps those interfaces expose. The constructor records the sender, a Komornik made from
 * the organ code together with the user code, before any other step. The body comes from a
 * separate Pismo5102TrescBuilder obtained through a replaceable provider. Build turns that
 * builder's result into the TrescPisma parameter and then defers to the base builder to create the
 * entity, so AddTrescPisma has to run before Build.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Koperta;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using Komornik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Komornik;
using Uczestnik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Uczestnik;
using Ixnoria.Ognivo.Abstractions.Data;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5102
{
    public sealed class Pismo5102Builder<TParentBuilder> : OgnivoEntityBuilder<Pismo5102, TParentBuilder>,
     IPismo5102Builder<TParentBuilder>,
     IPismo5102BuilderAfterNazwaPisma<TParentBuilder>,
     IPismo5102BuilderAfterWysylaneOdbierane<TParentBuilder>,
     IPismo5102BuilderAfterAdresatPisma<TParentBuilder>,
     IPismo5102BuilderFinalizer<TParentBuilder>
    {
        private Pismo5102TrescBuilder<Pismo5102Builder<TParentBuilder>> _trescPismaBuilder;
        /// <summary>
        /// Factory for the body builder; by default it creates one whose parent is this builder.
        /// </summary>
        private Func<Pismo5102TrescBuilder<Pismo5102Builder<TParentBuilder>>> _trescPismaBuilderProvider;

        private Pismo5102Builder(TParentBuilder parentBuilder, string kodOrganuEgzekucyjnego, string kodUzytkownika)
            : base(parentBuilder)
        {
            // The body builder receives this builder as its parent, which AddTrescPisma exposes as
            // the finalizer stage once the body steps are done.
            TrescPismaBuilderProvider = () => Pismo5102TrescBuilder<Pismo5102Builder<TParentBuilder>>.StartBuilding(this);

            AddParameter("NadawcaPisma", new NadawcaPisma<Komornik>(new Komornik(kodOrganuEgzekucyjnego), kodUzytkownika));
        }

        public static Pismo5102Builder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder, string kodOrganuEgzekucyjnego, string kodUzytkownika)
        {
            return new Pismo5102Builder<TParentBuilder>(parentBuilder, kodOrganuEgzekucyjnego, kodUzytkownika);
        }

        /// <summary>
        /// The internal setter lets code in this assembly substitute another body-builder factory,
        /// which AddTrescPisma then calls each time it runs.
        /// </summary>
        internal Func<Pismo5102TrescBuilder<Pismo5102Builder<TParentBuilder>>> TrescPismaBuilderProvider
        {
            get => _trescPismaBuilderProvider;
            set => _trescPismaBuilderProvider = value;
        }

        public IPismo5102BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma(ENazwaPisma5102 nazwaPisma)
        {
            AddParameter("NazwaPisma", nazwaPisma);

            return this;
        }

        public IPismo5102BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType)
        {
            AddParameter("WysylaneOdbieraneType", wysylaneOdbieraneType);

            return this;
        }

        public IPismo5102BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika)
        {
            AddParameter(
                "AdresatPisma",
                new AdresatPisma<Uczestnik>(
                    new Uczestnik(
                        (string)kodUczestnika
                        )));

            return this;
        }

        public IPismo5102BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null)
        {
            // A null id is replaced with a fresh Guid, so IdPisma always holds a value after this
            // call; IdPismaPowiazanego is stored even when it is null.
            AddParameter("IdPisma", idPisma ?? Guid.NewGuid());
            AddParameter("IdPismaPowiazanego", idPismaPowiazanego);

            return this;
        }

        public IPismo5102TrescBuilder<IPismo5102BuilderFinalizer<TParentBuilder>> AddTrescPisma()
        {
            // Each call replaces the stored body builder, so only the most recent one feeds Build.
            _trescPismaBuilder = TrescPismaBuilderProvider();
            return _trescPismaBuilder;
        }

        public override Pismo5102 Build()
        {
            // The body is built here, at the last moment, from the builder stored by
            // AddTrescPisma, so it reflects every step taken on that builder before TrescPisma is
            // added and the base creates the entity.
            AddParameter("TrescPisma", _trescPismaBuilder.Build());
            return base.Build();
        }
    }
}
