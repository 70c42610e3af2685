/*
 * Builds an AdresPolski as one step in a parent builder's chain, entered only through
 * StartBuilding because the constructor is private. AddRequiredData takes the three mandatory
 * fields and AddOptionalData takes the rest. Both return the after-required-data interface,
 * steering callers of the interfaces to supply required values first. The entity itself comes from
 * the inherited Build.
 */
using Ixnoria.Ognivo.Abstractions.Builders;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy
{
    /// <summary>
    /// „Adres fizyczny lub elektroniczny”
    /// </summary>
    internal sealed class AdresPolskiBuilder<TParentBuilder>
        : OgnivoEntityBuilder<AdresPolski, TParentBuilder>,
            IAdresPolskiBuilderAfterRequiredData<TParentBuilder>,
            IAdresPolskiBuilder<TParentBuilder>
    {
        private AdresPolskiBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
        }

        /// <summary>
        /// Wejście
        /// </summary>
        /// <returns></returns>
        public static AdresPolskiBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new AdresPolskiBuilder<TParentBuilder>(parentBuilder);
        }

        /// <summary>
        /// Dodaje wszystkie wymagane proste dane dla encji.
        /// </summary>
        /// <returns></returns>
        public IAdresPolskiBuilderAfterRequiredData<TParentBuilder> AddRequiredData(string? miejscowosc, string? nrDomu, string? kodPocztowy)
        {
            // These three come first because they open the AdresPolski constructor's parameter
            // list.
            AddParameters(miejscowosc, nrDomu, kodPocztowy);
            return this;
        }

        /// <summary>
        /// Dodaje wszystkie opcjonalne proste dane dla encji.
        /// </summary>
        /// <returns></returns>
        public IAdresPolskiBuilderAfterRequiredData<TParentBuilder> AddOptionalData(string? ulica = null, string? nrMieszkania = null, string? poczta = null)
        {
            // The order here matches the constructor's optional parameters, which follow
            // miejscowosc, nrDomu and kodPocztowy.
            AddParameters(ulica, nrMieszkania, poczta);
            return this;
        }
    }
}
