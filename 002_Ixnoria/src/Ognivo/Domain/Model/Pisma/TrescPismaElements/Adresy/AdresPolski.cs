/*
 * Holds a Polish address whose town, house number and postal code are required and whose street,
 * flat number and post office are optional. Required values pass through GuardFromNull with their
 * parameter names. Optional ones go through NullIfEmpty and then ToMaybe, so the two groups are
 * exposed with different types.
 */
using Ixnoria.Utils;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy
{
    /// <summary>
    /// „Adres fizyczny lub elektroniczny”
    /// </summary>
    public sealed class AdresPolski : AdresBase
    {
        #region Publiczne właściwości klasy

        /// <summary>
        /// „Miejscowość”
        /// </summary>
        public string? Miejscowosc { get; }

        /// <summary>
        /// „Numer domu”
        /// </summary>
        public string? NrDomu { get; }

        /// <summary>
        /// „Kod pocztowy”
        /// </summary>
        public string? KodPocztowy { get; }

        /// <summary>
        /// „Ulica”
        /// </summary>
        public Maybe<string> Ulica { get; }

        /// <summary>
        /// „Numer mieszkania”
        /// </summary>
        public Maybe<string> NrMieszkania { get; }

        /// <summary>
        /// „Poczta”
        /// </summary>
        public Maybe<string> Poczta { get; }

        #endregion

        /// <inheritdoc />
        internal AdresPolski(
            string? miejscowosc,
            string? nrDomu,
            string? kodPocztowy,
            string? ulica = null,
            string? nrMieszkania = null,
            string? poczta = null)
        {
            Miejscowosc = miejscowosc.GuardFromNull(nameof(miejscowosc));
            NrDomu = nrDomu.GuardFromNull(nameof(nrDomu));
            KodPocztowy = kodPocztowy.GuardFromNull(nameof(kodPocztowy));
            // Optional parts are stored as Maybe<string> while required ones stay plain strings.
            // Code reading Ulica, NrMieszkania and Poczta therefore handles them differently from
            // Miejscowosc, NrDomu and KodPocztowy.
            Ulica = ulica.NullIfEmpty().ToMaybe();
            NrMieszkania = nrMieszkania.NullIfEmpty().ToMaybe();
            Poczta = poczta.NullIfEmpty().ToMaybe();
        }
    }
}
