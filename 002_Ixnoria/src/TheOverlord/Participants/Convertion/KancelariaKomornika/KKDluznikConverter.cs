/*
 * Assembles a KKDluznik from a debtor row by handing its business address, person and property
 * collection to three injected converters, and by reading the court fields directly from the
 * person's navigation chain. The sub-conversions run before the result is built. The person
 * converter also receives the case id from the row.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using KK = Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKDluznikConverter : ConverterBase<KK.Dluznicy, KKDluznik>, IKKDluznikConverter
    {
        private readonly IKKOsobaConverter _osobaConverter;
        private readonly IKKAdresConverter _adresConverter;
        private readonly IKKNieruchomosciConverter _nieruchomosciConverter;

        public KKDluznikConverter(
            IKKOsobaConverter osobaConverterService,
            IKKAdresConverter adresConverterService,
            IKKNieruchomosciConverter nieruchomosciConverter)
        {
            _osobaConverter = osobaConverterService;
            _adresConverter = adresConverterService;
            _nieruchomosciConverter = nieruchomosciConverter;
        }

        protected override KKDluznik ConvertINTERNAL(KK.Dluznicy dbModel)
        {
            // A null business-address navigation yields a null AdresDzialalnosciGospodarczej,
            // because the address converter returns null for null input.
            KKAdres? adresDzialalnosciGospodarczej = _adresConverter.Convert(dbModel.IdAdresDzialalnoscNavigation);
            KKOsoba? osoba = _osobaConverter.Convert(dbModel.OsobyNavigation, dbModel.IdSprawy);

            var nieruchomosci = _nieruchomosciConverter.Convert(dbModel.NieruchomosciWSprawieNavigation);

            // The court name and id come through OsobyNavigation, then its additional-data record,
            // then the appellate court. A null anywhere in that chain gives an empty NazwaSadu and
            // a null ID_Sadu.
            return new KKDluznik
            {
                AdresDzialalnosciGospodarczej = adresDzialalnosciGospodarczej,
                IdDluznika = dbModel.ID,
                NazwaSadu = dbModel.OsobyNavigation?.IdDodatkoweDaneOsobNavigation?.IdSadOdwolawczyNavigation?.Sad ?? string.Empty,
                ID_Sadu = dbModel.OsobyNavigation?.IdDodatkoweDaneOsobNavigation?.IdSadOdwolawczyNavigation?.ID,
                Osoba = osoba,
                Nieruchomosci = nieruchomosci,
                PozaRewirem = dbModel.PozaRewirem,
                ZwolnienieOdKosztowSadowychKomorniczych = dbModel.ZwolnienieOdKosztowSadowychKomorniczych
            };
        }
    }
}
