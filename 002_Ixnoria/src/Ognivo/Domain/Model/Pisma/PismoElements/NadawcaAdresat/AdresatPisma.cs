/*
 * Wraps an organ as a letter's addressee while keeping its concrete type. The same organ goes both
 * to the non-generic AdresatPisma base and to the typed Organ property. The explicit IOrgan
 * implementation forwards KodUczestnikaLubOrganu to the wrapped organ's own value.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Interfaces;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat
{
    /// <summary>
    /// Adresat pisma
    /// </summary>
    public sealed class AdresatPisma<TOrgan> : AdresatPisma, IOrgan
        where TOrgan : IOrgan
    {
        /// <summary>
        /// Organ będący adresatem pisma
        /// </summary>
        public TOrgan Organ { get; }

        internal AdresatPisma(TOrgan organ) : base(organ)
        {
            Organ = organ.GuardFromNull(nameof(organ));
        }

        /// <inheritdoc cref="IOrgan.KodUczestnikaLubOrganu" />
        string IOrgan.KodUczestnikaLubOrganu => Organ.KodUczestnikaLubOrganu;
    }
}
