/*
 * Holds a bailiff's office as a letter sender: the office name, the place, the office address and
 * four optional lists of contact details. The constructor first drops null, empty and whitespace
 * entries from each list. It then guards the three required values and wraps each list in Maybe,
 * so a list that was null or filtered down to nothing becomes None rather than an empty array.
 * Every field is readonly and exposed through a getter.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;
using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    public sealed class DaneKomornika : DaneOrganu
    {
        readonly string
            _nazwaKancelariiKomorniczej,
            _miejscowosc;

        readonly AdresBase
            _adresKancelarii;

        /// <summary>
        /// Each of these is either None or an array with at least one non-blank entry. An empty
        /// array is never stored.
        /// </summary>
        readonly Maybe<string[]>
            _nrTelefonu,
            _nrFaksu,
            _adresPocztyElektronicznej,
            _adresStronyWWW;

        internal DaneKomornika(
            string nazwaKancelariiKomorniczej,
            string miejscowosc,
            AdresBase adresKancelarii,
            IEnumerable<string> nrTelefonu = null,
            IEnumerable<string> nrFaksu = null,
            IEnumerable<string> adresPocztyElektronicznej = null,
            IEnumerable<string> adresStronyWWW = null)
        {
            // Example: a phone list of "", "123" and " " leaves only "123", giving Some of a
            // one-element array. A list holding only " " leaves nothing and becomes None.
            var telefony = nrTelefonu?.Where(x => !string.IsNullOrWhiteSpace(x))?.ToArray();
            var faksy = nrFaksu?.Where(x => !string.IsNullOrWhiteSpace(x))?.ToArray();
            var adresy = adresPocztyElektronicznej?.Where(x => !string.IsNullOrWhiteSpace(x))?.ToArray();
            var www = adresStronyWWW?.Where(x => !string.IsNullOrWhiteSpace(x))?.ToArray();

            _nazwaKancelariiKomorniczej = nazwaKancelariiKomorniczej.GuardFromNull(nameof(nazwaKancelariiKomorniczej), 31);
            _miejscowosc = miejscowosc.GuardFromNull(nameof(miejscowosc), 32);
            _adresKancelarii = adresKancelarii.GuardFromNull(nameof(adresKancelarii), 33);

            // The null check covers a null argument, which the null-conditional operators above
            // carry through as null.
            _nrTelefonu = telefony != null && telefony.Any() ? telefony.ToMaybe() : Maybe<string[]>.None();
            _nrFaksu = faksy != null && faksy.Any() ? faksy.ToMaybe() : Maybe<string[]>.None();
            _adresPocztyElektronicznej = adresy != null && adresy.Any() ? adresy.ToMaybe() : Maybe<string[]>.None();
            _adresStronyWWW = www != null && www.Any() ? www.ToMaybe() : Maybe<string[]>.None();
        }

        public string NazwaKancelariiKomorniczej
        {
            get => _nazwaKancelariiKomorniczej;
        }

        public string Miejscowosc
        {
            get => _miejscowosc;
        }

        public AdresBase AdresKancelarii
        {
            get => _adresKancelarii;
        }

        public Maybe<string[]> NrTelefonu
        {
            get => _nrTelefonu;
        }

        public Maybe<string[]> NrFaksu
        {
            get => _nrFaksu;
        }

        public Maybe<string[]> AdresPocztyElektronicznej
        {
            get => _adresPocztyElektronicznej;
        }

        public Maybe<string[]> AdresStronyWWW
        {
            get => _adresStronyWWW;
        }
    }
}
