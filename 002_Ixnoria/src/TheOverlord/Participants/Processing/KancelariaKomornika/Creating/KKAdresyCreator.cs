/*
 * Turns KKAdres records into Adres objects. Each one starts as an empty Adres and is handed to the
 * injected IKKAdresyFiller together with its ERodzajAdresu and correspondence setting. The list
 * method sends a person's AdresGlowny and AdresDodatkowy through the same path.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKAdresyCreator : IKKAdresyCreator
    {
        private readonly IKKAdresyFiller _adresyFiller;

        public KKAdresyCreator(IKKAdresyFiller adresyFillerService)
        {
            _adresyFiller = adresyFillerService;
        }

        /// <summary>
        /// The result is never null. It holds zero, one or two entries, with AdresGlowny (as
        /// AdresStaly) first, and both entries take the same osoba.GetGdzieKorespondencja() value.
        /// </summary>
        public List<Adres> CreateAdresy(KKOsoba osoba)
        {
            List<Adres> output = new List<Adres>();

            if (osoba.AdresGlowny != null)
            {
                output.Add(CreateAdres(osoba.AdresGlowny, ERodzajAdresu.AdresStaly, osoba.GetGdzieKorespondencja()));
            }
            if (osoba.AdresDodatkowy != null)
            {
                output.Add(CreateAdres(osoba.AdresDodatkowy, ERodzajAdresu.AdresTymczasowy, osoba.GetGdzieKorespondencja()));
            }

            return output;
        }

        /// <summary>
        /// Defaults both the address kind and the correspondence setting to AdresStaly.
        /// </summary>
        public Adres CreateAdres(KKAdres adres)
        {
            return CreateAdres(adres, ERodzajAdresu.AdresStaly, KKOsoba.EGdzieKorespondencja.AdresStaly);
        }

        public Adres CreateAdres(KKAdres adres, ERodzajAdresu rodzaj, KKOsoba.EGdzieKorespondencja gdzieKorespondencja)
        {
            return adres == null ? null : _adresyFiller.FillAdres(new Adres(), adres, rodzaj, gdzieKorespondencja);
        }
    }
}
