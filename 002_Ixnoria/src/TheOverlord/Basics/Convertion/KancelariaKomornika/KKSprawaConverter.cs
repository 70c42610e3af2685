/*
 * Builds a KKSprawa from a KK case row and its related rows. The four injected converters turn the
 * claim description, status history, claims and court costs into their KK types. Those results are
 * then joined with the case's own columns into one object. Every nested conversion runs before the
 * result is built, so a failure in any of them stops the whole case conversion.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using System.Linq;

namespace Ixnoria.TheOverlord.Basics.Convertion.KancelariaKomornika
{
    internal class KKSprawaConverter
        : ConverterBase<Sprawy, KKSprawa>
    {
        /// <summary>
        /// Child converters come in through the constructor and are kept for the converter's
        /// lifetime. They are used only inside ConvertINTERNAL.
        /// </summary>
        private readonly IConverter<OpisRoszczenia, KKOpisRoszczenia> _opisRoszczeniaConverter;
        private readonly IConverter<SprawyStatus, KKZmianaStanuSprawy> _sprawyStatusConverter;
        private readonly IConverter<Roszczenia, KKRoszczenie> _roszczeniaConverter;
        private readonly IConverter<KosztySadowe, KKKosztySadowe> _kosztySadoweConverter;

        public KKSprawaConverter(
            IConverter<OpisRoszczenia, KKOpisRoszczenia> opisRoszczeniaConverter,
            IConverter<SprawyStatus, KKZmianaStanuSprawy> sprawyStatusConverter,
            IConverter<Roszczenia, KKRoszczenie> roszczeniaConverter,
            IConverter<KosztySadowe, KKKosztySadowe> kosztySadoweConverter)
        {
            _opisRoszczeniaConverter = opisRoszczeniaConverter;
            _sprawyStatusConverter = sprawyStatusConverter;
            _roszczeniaConverter = roszczeniaConverter;
            _kosztySadoweConverter = kosztySadoweConverter;
        }

        protected override KKSprawa ConvertINTERNAL(Sprawy sprawa)
        {
            // Stays null when the case has no description navigation loaded, and
            // KKSprawa.OpisRoszczenia is then null.
            KKOpisRoszczenia opis = null;

            if (sprawa.OpisRoszczeniaNavigation != null)
            {
                // SingleOrDefault gives null for an empty collection and throws if the case has
                // two or more descriptions. That null is still passed to the description
                // converter.
                var opisRoszczenia = sprawa.OpisRoszczeniaNavigation.SingleOrDefault();
                opis = _opisRoszczeniaConverter.Convert(opisRoszczenia);
            }

            // The navigation properties are passed straight to the child converters, which decide
            // how they handle null or empty input.
            var statusy = _sprawyStatusConverter.Convert(sprawa.SprawyStatusNavigation);
            var roszczenia = _roszczeniaConverter.Convert(sprawa.RoszczeniaCollectionNavigation);
            var koszty = _kosztySadoweConverter.Convert(sprawa.KosztySadoweNavigation);

            // A null IloscTomow becomes 0. NumerSprawy, RokSprawy and RodzajWznowienia use .Value,
            // so a null in any of them throws InvalidOperationException and no KKSprawa is
            // returned.
            var result = new KKSprawa
            {
                CzySprawaZESadu = sprawa.SprawaEpu,
                ZWyboruWierz = sprawa.ZWyboruWierz,
                DataArchiwizacjiAkt = sprawa.DataArchiwizacji,
                DataTaksy = sprawa.DataTaksy,
                DataWplywu = sprawa.DataWniosku,
                DataZakonczenia = sprawa.DataZamkniecia,
                DataZawieszenia = sprawa.DataZawieszenia,
                IdSprawy = sprawa.ID,
                IloscTomow = sprawa.IloscTomow ?? 0,
                NumerSprawy = sprawa.NumerSprawy.Value,
                Postfix = sprawa.Postfix,
                RokSprawy = sprawa.RokSprawy.Value,
                SposobZamkniecia = sprawa.SposobZamkniecia,
                Rodzaj_wznowienia = sprawa.RodzajWznowienia.Value,
                TypSprawy = sprawa.TypSprawy,
                UstaloneSposobyEgzekucji = sprawa.SposobyEgzekucji,
                OpisRoszczenia = opis,
                ZmianyStanuSprawy = statusy,
                Oz = sprawa.Oz,
                KategoriaZaspokajania = sprawa.KategoriaZaspokajania,
                KategoriaAkt = sprawa.KategoriaAkt,
                Ustawa = sprawa.GetUstawa(),
                Roszczenia = roszczenia,
                KosztySadowe = koszty
            };

            return result;
        }
    }
}
