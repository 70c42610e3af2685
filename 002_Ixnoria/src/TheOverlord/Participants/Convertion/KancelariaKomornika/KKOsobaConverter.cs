/*
 * Builds a KKOsoba from a DAL Osoby row. It combines the row's own columns, the optional
 * IdDodatkoweDaneOsobNavigation data, and two addresses from the injected address converter. Bank
 * accounts are converted with the supplied case id. Most text fields read through the navigation
 * default to an empty string when absent.
 */
using System;

using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKOsobaConverter : IKKOsobaConverter
    {
        /// <summary>
        /// Both converters are injected and stored without null checks.
        /// </summary>
        private readonly IKKAdresConverter _adresConverter;
        private readonly IKKRachunekBankowyConverter _rachunekBankowyConverter;

        public KKOsobaConverter(IKKAdresConverter adresConverter, IKKRachunekBankowyConverter rachunekBankowyConverter)
        {
            _adresConverter = adresConverter;
            _rachunekBankowyConverter = rachunekBankowyConverter;
        }

        /// <summary>
        /// idSprawy is used only for the bank-account conversion and is passed on as given.
        /// </summary>
        public KKOsoba Convert(Osoby osoba, int? idSprawy)
        {
            // A null person gives a null result.
            if (osoba == null)
            {
                return null;
            }

            // When IdDodatkoweDaneOsobNavigation is null, each string read through it becomes an
            // empty string, while DataUrodzenia and RodzajDokumentu become null. DataAktuZgonu is
            // always null. AdresDodatkowy comes from the temporary address and AdresGlowny from
            // the permanent one. ZgonAkt and WaszZnakOs also default to an empty string, whereas
            // Nazwa1, Nazwa2 and ZgonData are copied unchanged.
            return new KKOsoba
            {
                DataAktuZgonu = null,
                AdresDodatkowy = _adresConverter.Convert(osoba.IdAdresTymczasowyNavigation),
                AdresGlowny = _adresConverter.Convert(osoba.IdAdresStalyNavigation),
                DataUrodzenia = osoba.IdDodatkoweDaneOsobNavigation?.DataUrodzenia,
                DataZgonu = osoba.ZgonData,
                Email = osoba.IdDodatkoweDaneOsobNavigation?.Email ?? String.Empty,
                KorespondencjaAdresStaly = osoba.KorespondencjaAdresStaly,
                IdOsoby = osoba.ID,
                IsOsobaFizyczna = osoba.OsobaFizyczna,
                Nazwa1 = osoba.Nazwa1,
                Nazwa2 = osoba.Nazwa2,
                NIP = osoba.IdDodatkoweDaneOsobNavigation?.Nip ?? string.Empty,
                PESEL = osoba.IdDodatkoweDaneOsobNavigation?.Pesel ?? string.Empty,
                REGON = osoba.IdDodatkoweDaneOsobNavigation?.Regon ?? string.Empty,
                NumerDokumentu = osoba.IdDodatkoweDaneOsobNavigation?.NumerDokumentu ?? string.Empty,
                RodzajDokumentu = osoba.IdDodatkoweDaneOsobNavigation?.RodzajDokumentu,
                NumerTelefonuKomorkowego = osoba.IdDodatkoweDaneOsobNavigation?.TelefonKomorkowy ?? string.Empty,
                NumerTelefonuStacjonarnego = osoba.IdDodatkoweDaneOsobNavigation?.Telefon ?? string.Empty,
                RachunkiBankowe = _rachunekBankowyConverter.Convert(osoba.KontaNavigation, idSprawy),
                USCKtoryWydalAktZgonu = osoba.ZgonAkt ?? string.Empty,
                WaszZnakOs = osoba.WaszZnakOs ?? string.Empty
            };
        }
    }
}
