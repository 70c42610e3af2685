/*
 * Builds a KKKomornik container from a DAL Komornik row. It flattens the row's address columns
 * into a nested KKAdres, copies contact and naming fields directly, and hands the row's bank
 * accounts to the injected bank-account converter.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKKomornikConverter : IKKKomornikConverter
    {
        private readonly IKKRachunekBankowyConverter _rachunekBankowyConverter;
        /// <summary>
        /// The bank-account converter is stored without a null check and is used only when building
        /// RachunkiBankowe.
        /// </summary>
        public KKKomornikConverter(IKKRachunekBankowyConverter rachunekBankowyConverterService)
        {
            this._rachunekBankowyConverter = rachunekBankowyConverterService;
        }

        public KKKomornik Convert(Komornik komornik)
        {
            // A null row gives a null result, not an empty KKKomornik.
            if (komornik == null)
            {
                return null;
            }

            // Column names are renamed on the way: KodPocztowy comes from Kod, NumerBudynku from
            // NrDomu, NumerLokalu from NrLokal and NazwaSadu from Sad. ID_sadu is read separately
            // through IdSadNavigation and is null when that navigation is null, so it does not
            // depend on the Sad text. Accounts are converted with null as the second argument,
            // where KKOsobaConverter passes idSprawy.
            return new KKKomornik
            {
                Adres = new KKAdres
                {
                    KodPocztowy = komornik.Kod,
                    Miejscowosc = komornik.Miejscowosc,
                    NumerBudynku = komornik.NrDomu,
                    NumerLokalu = komornik.NrLokal,
                    Poczta = komornik.Poczta,
                    SkrotLokacji = komornik.SkrotLokacji,
                    Ulica = komornik.Ulica
                },
                Email = komornik.Email,
                GodzinyKancelaria = komornik.GodzinyKancelaria,
                Imie = komornik.Imie,
                Nazwisko = komornik.Nazwisko,
                NazwaSadu = komornik.Sad,
                ID_sadu = komornik.IdSadNavigation?.ID,
                Nazwa1 = komornik.Nazwa1,
                Nazwa2 = komornik.Nazwa2,
                Nazwa3 = komornik.Nazwa3,
                StronaWWW = komornik.StronaWww,
                RachunkiBankowe = _rachunekBankowyConverter.Convert(komornik.KontaKomornika, null)
            };
        }
    }
}
