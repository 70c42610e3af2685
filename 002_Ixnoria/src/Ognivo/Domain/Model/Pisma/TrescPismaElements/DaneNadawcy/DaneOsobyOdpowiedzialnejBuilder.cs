/*
 * Builds DaneOsobyOdpowiedzialnej from a required name, surname and job title, an optional PESEL
 * and an optional address. Each address method starts a child builder with this builder as its
 * parent and saves the child's Build as a delegate. The overridden Build invokes that delegate,
 * appends the address after the simple data, and only then runs the base build.
 */
using System;
using Ixnoria.Ognivo.Abstractions.Builders;
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneOsobyOdpowiedzialnejBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    internal sealed class DaneOsobyOdpowiedzialnejBuilder<TParentBuilder>
        : OgnivoEntityBuilder<DaneOsobyOdpowiedzialnej, TParentBuilder>,
            IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<TParentBuilder>
    {
        /// <summary>
        /// Holds the Build method of whichever address builder was started last. Choosing
        /// AdresPolski and then AdresInny keeps only the AdresInny. The field stays null if neither
        /// method is called.
        /// </summary>
        private Func<AdresBase> _adresBuilder;

        private DaneOsobyOdpowiedzialnejBuilder(TParentBuilder parentBuilder)
            : base(parentBuilder)
        {
        }

        /// <summary>
        /// Wejście
        /// </summary>
        /// <returns></returns>
        public static DaneOsobyOdpowiedzialnejBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new DaneOsobyOdpowiedzialnejBuilder<TParentBuilder>(parentBuilder);
        }

        public IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<TParentBuilder> AddRequiredSimpleData(string imie, string nazwisko, string stanowiskoSluzbowe)
        {
            AddParameters(imie, nazwisko, stanowiskoSluzbowe);
            return this;
        }

        public IAdresPolskiBuilder<IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<TParentBuilder>> AddOptionalAdresPolski()
        {
            var builder = Domain.Model.Pisma.TrescPismaElements.Adresy.AdresPolskiBuilder<DaneOsobyOdpowiedzialnejBuilder<TParentBuilder>>.StartBuilding(this);
            // A delegate is stored rather than a finished address. Fields given to the child
            // builder after this method returns therefore still reach the result, because the
            // child's Build runs only when this builder builds.
            _adresBuilder = builder.Build;
            return builder;
        }

        public IAdresInnyBuilder<IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<TParentBuilder>> AddOptionalAdresInny()
        {
            var builder = AdresInnyBuilder<DaneOsobyOdpowiedzialnejBuilder<TParentBuilder>>.StartBuilding(this);
            _adresBuilder = builder.Build;
            return builder;
        }

        /// <inheritdoc />
        public IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<TParentBuilder> AddOptionalSimpleData(string pesel = null)
        {
            AddParameters(pesel);
            return this;
        }

        /// <inheritdoc />
        public override DaneOsobyOdpowiedzialnej Build()
        {
            // If no address was chosen, the null-conditional call yields null and AddParameter
            // receives that null. The address position gets a value either way.
            AddParameter(_adresBuilder?.Invoke());
            return base.Build();
        }
    }
}
