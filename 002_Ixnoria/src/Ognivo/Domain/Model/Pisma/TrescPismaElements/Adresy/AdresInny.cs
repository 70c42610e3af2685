/*
 * Holds a free-form address, physical or electronic, in which every part is optional. The internal
 * constructor sends each string through NullIfEmpty and filters the extra information lines before
 * storing them. All properties are get-only, so the values are fixed at construction, and
 * AdresBase.AdresType reports this class as AdresInny.
 */
using System.Collections.Generic;
using System.Linq;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy
{
    /// <summary>
    /// „Adres fizyczny lub elektroniczny”
    /// </summary>
    public sealed class AdresInny : AdresBase
    {
        #region Publiczne właściwości klasy

        /// <summary>
        /// „Miejscowość”
        /// </summary>
        public string? Miejscowosc { get; }

        /// <summary>
        /// „Ulica”
        /// </summary>
        public string? Ulica { get; }

        /// <summary>
        /// „Numer domu”
        /// </summary>
        public string? NrDomu { get; }

        /// <summary>
        /// „Numer mieszkania”
        /// </summary>
        public string? NrMieszkania { get; }

        /// <summary>
        /// „Kod pocztowy”
        /// </summary>
        public string? KodPocztowy { get; }

        /// <summary>
        /// „Poczta”
        /// </summary>
        public string? Poczta { get; }

        /// <summary>
        /// „Kraj”
        /// </summary>
        public string? Kraj { get; }

        /// <summary>
        /// „Numer Skrytki”
        /// </summary>
        public string? NrSkrytki { get; }

        /// <summary>
        /// „Inna informacja”
        /// </summary>
        public IEnumerable<string>? InnaInformacja => _innaInformacja;

        /// <summary>
        /// Backs InnaInformacja and is stored as an array. It is null when the constructor got no
        /// sequence, not an empty array.
        /// </summary>
        private readonly string[]? _innaInformacja;

        #endregion
        
        /// <inheritdoc />
        internal AdresInny(
            string? miejscowosc = null,
            string? ulica = null,
            string? nrDomu = null,
            string? nrMieszkania = null,
            string? kodPocztowy = null,
            string? poczta = null,
            string? kraj = null,
            string? nrSkrytki = null,
            IEnumerable<string>? innaInformacja = null)
        {
            Miejscowosc = miejscowosc.NullIfEmpty();
            Ulica = ulica.NullIfEmpty();
            NrDomu = nrDomu.NullIfEmpty();
            NrMieszkania = nrMieszkania.NullIfEmpty();
            KodPocztowy = kodPocztowy.NullIfEmpty();
            Poczta = poczta.NullIfEmpty();
            Kraj = kraj.NullIfEmpty();
            NrSkrytki = nrSkrytki.NullIfEmpty();

            // Only the elements are filtered: entries failing IsNotEmpty are dropped, so ["a", "",
            // "b"] is kept as ["a", "b"]. A null argument stops at the null-conditional operator
            // and leaves the field null.
            _innaInformacja = innaInformacja?.Where(x => x.IsNotEmpty()).ToArraySafe();
        }
    }
}
