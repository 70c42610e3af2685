/*
 * Holds a responsible person as a letter sender. First name, surname and job title are required
 * and pass through GuardFromNull, while the PESEL number and a foreign-type address are optional
 * and stored as Maybe values. All fields are set once in the constructor and read through getters.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;
using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    public sealed class DaneOsobyOdpowiedzialnej : DaneOrganu
    {
        readonly string
            _imie,
            _nazwisko,
            _stanowiskoSluzbowe;

        readonly Maybe<string>
            _PESEL;

        readonly Maybe<AdresInny>
            _adres;

        internal DaneOsobyOdpowiedzialnej(
            string imie,
            string nazwisko,
            string stanowiskoSluzbowe,
            string pESEL = null,
            AdresInny adres = null)
        {
            _imie = imie.GuardFromNull(nameof(imie), 22);
            _nazwisko = nazwisko.GuardFromNull(nameof(nazwisko), 23);
            _stanowiskoSluzbowe = stanowiskoSluzbowe.GuardFromNull(nameof(stanowiskoSluzbowe), 24);

            // The PESEL is passed through NullIfEmpty before wrapping, while the address is
            // wrapped as given.
            _PESEL = pESEL.NullIfEmpty().ToMaybe();
            _adres = adres.ToMaybe();

        }

        public string Imie
        {
            get => _imie;
        }

        public string Nazwisko
        {
            get => _nazwisko;
        }

        public string StanowiskoSluzbowe
        {
            get => _stanowiskoSluzbowe;
        }

        public Maybe<string> PESEL
        {
            get => _PESEL;
        }

        public Maybe<AdresInny> Adres
        {
            get => _adres;
        }
    }
}
