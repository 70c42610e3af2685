/*
 * Builds an AdresInny as one step in a parent builder's chain. The constructor is private, so
 * StartBuilding is the only entry point. AddOptionalData records all address fields in one call
 * and returns the builder. The entity is created by the inherited OgnivoEntityBuilder Build, since
 * this class does not override it.
 */
using System.Collections.Generic;
using Ixnoria.Ognivo.Abstractions.Builders;
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy
{
    /// <summary>
    /// „Adres fizyczny lub elektroniczny”
    /// </summary>
    internal sealed class AdresInnyBuilder<TParentBuilder>
        : OgnivoEntityBuilder<AdresInny, TParentBuilder>,
            IAdresInnyBuilder<TParentBuilder>
    {
        private AdresInnyBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
        }

        /// <summary>
        /// Wejście
        /// </summary>
        /// <returns></returns>
        public static AdresInnyBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new AdresInnyBuilder<TParentBuilder>(parentBuilder);
        }

        /// <summary>
        /// Dodaje wszystkie opcjonalne proste dane dla encji.
        /// </summary>
        /// <returns></returns>
        public IAdresInnyBuilder<TParentBuilder> AddOptionalData(string? miejscowosc = null, string? ulica = null, string? nrDomu = null,
            string? nrMieszkania = null, string? kodPocztowy = null, string? poczta = null, string? kraj = null,
            string? nrSkrytki = null, IEnumerable<string>? innaInformacja = null)
        {
            // The arguments are listed in the same order as the AdresInny constructor's
            // parameters. Keep the two lists in step when adding or moving a field.
            AddParameters(miejscowosc, ulica, nrDomu, nrMieszkania, kodPocztowy, poczta, kraj, nrSkrytki, innaInformacja);
            return this;
        }
    }
}
