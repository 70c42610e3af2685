/*
 * Maps database account rows (Konta) to KKRachunek objects. Bank name and number come from the
 * linked bank-account entity, and the address and electronic-seizure data come from the injected
 * address and e-seizure converters.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKRachunekBankowyConverter : IKKRachunekBankowyConverter
    {
        private readonly IKKAdresConverter _adresConverter;
        private readonly IKKEZajecieConverter _eZajecieConverter;

        public KKRachunekBankowyConverter(IKKAdresConverter adresConverterService, IKKEZajecieConverter eZajecieConverterService)
        {
            _adresConverter = adresConverterService;
            _eZajecieConverter = eZajecieConverterService;
        }

        /// <summary>
        /// A null idSprawy keeps every account; otherwise only that case's accounts are kept. The
        /// query is deferred, so the per-account conversions run again each time the result is
        /// enumerated.
        /// </summary>
        public IEnumerable<KKRachunek> Convert(IEnumerable<Konta> accounts, int? idSprawy)
        {
            return accounts == null
                ? (new KKRachunek[0])
                : accounts.Where(account => account.IdSprawy == idSprawy || idSprawy == null)
                          .Select(account => Convert(account))
                          .Where(account => account != null);
        }

        public KKRachunek Convert(Konta konto)
        {
            // Missing linked data is tolerated. With no bank-account entity, the name and number
            // become empty strings and the address converter receives null, and null active or
            // refund flags become false.
            return konto == null
                ? null
                : new KKRachunek
                {
                    Adres = _adresConverter.Convert(konto.IdRachunekNavigation?.IdAdresNavigation),
                    IsActive = konto.KontoAktywne ?? false,
                    IsKontoZwrotow = konto.KontoZwrotow ?? false,
                    NazwaBankuInDataBase = konto.IdRachunekNavigation?.Nazwa ?? string.Empty,
                    NumerRachunku = konto.IdRachunekNavigation?.NrRachunku ?? string.Empty,
                    EZajecia = _eZajecieConverter.Convert(konto.EzajeciaNavigation),
                    IdRachunku = konto?.IdRachunek ?? -1,
                    IdKonta = konto?.ID ?? -1,
                };
        }
    }
}
