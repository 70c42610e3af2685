/*
 * Copies an address record from the KK data layer into a shared Adres, cleaning the street and
 * checking the postal code on the way. Every public FillAdres overload passes to
 * FillAdresINTERNAL. The two-argument overloads set both the address kind and the correspondence
 * place to AdresStaly, so those addresses always come out marked as the correspondence address.
 * The Adres passed in is modified in place and returned.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Filling
{
    internal class KKAdresyFiller : IKKAdresyFiller
    {
        private readonly ISmartValidator _smartValidator;

        public KKAdresyFiller(ISmartValidator smartValidator)
        {
            _smartValidator = smartValidator;
        }

        /// <summary>
        /// The cast back to T holds because FillAdresINTERNAL returns the same object it was given.
        /// </summary>
        public T FillAdres<T>(T adres, KKAdres kkAdres) where T : Adres
        {
            return (T)FillAdresINTERNAL(adres, kkAdres, ERodzajAdresu.AdresStaly, KKOsoba.EGdzieKorespondencja.AdresStaly);
        }

        public T FillAdres<T>(T adres, KKAdres kkAdres, ERodzajAdresu rodzaj, KKOsoba.EGdzieKorespondencja gdzieKorespondencja) where T : Adres
        {
            return (T)FillAdresINTERNAL(adres, kkAdres, rodzaj, gdzieKorespondencja);
        }

        public Adres FillAdres(Adres adres, KKAdres kkAdres)
        {
            return FillAdresINTERNAL(adres, kkAdres, ERodzajAdresu.AdresStaly, KKOsoba.EGdzieKorespondencja.AdresStaly);
        }

        public Adres FillAdres(Adres adres, KKAdres kkAdres, ERodzajAdresu rodzaj, KKOsoba.EGdzieKorespondencja gdzieKorespondencja)
        {
            return FillAdresINTERNAL(adres, kkAdres, rodzaj, gdzieKorespondencja);
        }

        /// <summary>
        /// kkAdres is read without a null check, so a null argument throws. Fields not assigned
        /// here keep whatever the passed Adres already held, and the three alternative names are
        /// always cleared.
        /// </summary>
        private Adres FillAdresINTERNAL(Adres adres, KKAdres kkAdres, ERodzajAdresu rodzaj, KKOsoba.EGdzieKorespondencja gdzieKorespondencja)
        {
            var skrotLokacji = KKCommonEnumConverters.GetSkrotLokacji(kkAdres.SkrotLokacji);

            var ulica = CleanPrzedrostkiInUlica(kkAdres.Ulica);

            var ulicaSkrot = new UlicaSkrot(skrotLokacji, ulica);
            var ulicaWithSkrot = ulicaSkrot.GetFullUlica();

            // True only when the address kind and the correspondence place name the same kind. For
            // example, AdresTymczasowy with correspondence at AdresStaly gives false, and any
            // other rodzaj gives false.
            var isAdresKorespondencji = rodzaj == ERodzajAdresu.AdresStaly && gdzieKorespondencja == KKOsoba.EGdzieKorespondencja.AdresStaly ||
                rodzaj == ERodzajAdresu.AdresTymczasowy && gdzieKorespondencja == KKOsoba.EGdzieKorespondencja.AdresTymczasowy;

            var kodPocztowyValidationResult = _smartValidator.ValidateKodPocztowy(kkAdres.KodPocztowy);

            adres.SkrotLokacji = skrotLokacji;
            adres.Ulica = ulica;
            adres.UlicaWithSkrot = ulicaWithSkrot;
            adres.NumerBudynku = kkAdres.NumerBudynku;
            adres.NumerLokalu = kkAdres.NumerLokalu;
            adres.Miejscowosc = kkAdres.Miejscowosc;
            // The stored code is the one returned by the validator, not the raw input. Its
            // validity flag is stored next to it, so an invalid code is recorded rather than
            // rejected.
            adres.Kod_pocztowy = kodPocztowyValidationResult.KodPocztowy;
            adres.IsKodPocztowyValid = kodPocztowyValidationResult.IsValid;
            adres.Poczta = kkAdres.Poczta;
            adres.IsAdresKorespondencji = isAdresKorespondencji;
            adres.RodzajAdresu = rodzaj;
            adres.AlternatywnaNazwa1 = null;
            adres.AlternatywnaNazwa2 = null;
            adres.AlternatywnaNazwa3 = null;
            return adres;
        }

        /// <summary>
        /// Null or blank input becomes an empty string. Otherwise a lowercased copy of the trimmed
        /// street is compared against the prefix constants. For the first match, a fixed number of
        /// leading characters is cut from the original-case text, so the order of the checks
        /// decides which prefix wins.
        /// </summary>
        private string CleanPrzedrostkiInUlica(string? ulica)
        {
            if (string.IsNullOrWhiteSpace(ulica))
                return string.Empty;

            ulica = ulica.Trim();
            var ulicaLower = ulica.ToLower();

            //remove start prefixes
            if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekUlAlt))
                ulica = ulica.Substring(3);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekUlAlt2))
                ulica = ulica.Substring(3);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekOsiedlaAlt))
                ulica = ulica.Substring(3);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekOsiedlaAlt2))
                ulica = ulica.Substring(3);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekAleAlt))
                ulica = ulica.Substring(5);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekPlacuAlt))
                ulica = ulica.Substring(3);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekPlacuAlt2))
                ulica = ulica.Substring(3);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekRondaAlt))
                ulica = ulica.Substring(6);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekRondaAlt2))
                ulica = ulica.Substring(6);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekOsiedlaNumAlt))
                ulica = ulica.Substring(3);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekPlacNumAlt))
                ulica = ulica.Substring(3);
            else if (ulicaLower.StartsWith(Constansy.UlicaPrzedrostekOsiedleAlt))
                ulica = ulica.Substring(8);

            return ulica;
        }
    }
}
