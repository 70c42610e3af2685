/*
 * Turns a KK address row into a KKAdres, giving null for a null row, so callers can pass optional
 * navigation properties straight in.
 */
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using KK = Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKAdresConverter : IKKAdresConverter
    {
        public KKAdres? Convert(KK.Adresy adres)
        {
            if (adres == null)
                return null;

            // Fields are copied one to one, except NumerLokalu, which is set to an empty string
            // instead of being read from the row.
            return new KKAdres
            {
                KodPocztowy = adres.Kod,
                Miejscowosc = adres.Miejscowosc,
                NumerBudynku = adres.Numer,
                NumerLokalu = string.Empty,
                Poczta = adres.Poczta,
                SkrotLokacji = adres.SkrotLokacji,
                Ulica = adres.Ulica
            };
        }
    }
}
