/*
 * Turns DAL Ezajecia rows into KKEZajecie containers, either one at a time or as a sequence. The
 * sequence overload sends each element through the single-item overload and drops the nulls that
 * overload returns, so null input elements never reach the output.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKEZajecieConverter : IKKEZajecieConverter
    {
        public IEnumerable<KKEZajecie> Convert(IEnumerable<Ezajecia> eZajecia)
        {
            // A null source gives an empty array rather than null, so callers can enumerate the
            // result without a check.
            if (eZajecia is null)
            {
                return new KKEZajecie[] { };
            }

            // The result is lazy: the Select and Where run only when the caller enumerates, and
            // they run again on each enumeration.
            return eZajecia
                .Select(x => Convert(x))
                .Where(x => x != null);
        }

        public KKEZajecie Convert(Ezajecia eZajecie)
        {
            // Returning null here is what the sequence overload's Where filters out.
            if (eZajecie == null)
            {
                return null;
            }

            // TypPisma is the text of Szablon's value, or null when Szablon has no value;
            // IdEzajecia comes from ID and NazwaBanku from NazwaBank.
            return new KKEZajecie
            {
                DataNotyfikacji = eZajecie.DataNotyfikacji,
                DataUtworzenia = eZajecie.DataUtworzenia,
                DataWyslania = eZajecie.DataWyslania,
                IdPisma = eZajecie.IdPisma,
                IdentyfikatorBanku = eZajecie.IdentyfikatorBanku,
                IdEzajecia = eZajecie.ID,
                IdPismaPowiazanego = eZajecie.IdPismaPowiazanego,
                KodOgnivo = eZajecie.KodOgnivo,
                NazwaBanku = eZajecie.NazwaBank,
                NumerReferencyjny = eZajecie.NumerReferencyjny,
                TypPisma = eZajecie.Szablon.HasValue ? eZajecie.Szablon.Value.ToString() : null,
            };
        }
    }
}
