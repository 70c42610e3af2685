/*
 * Maps a raw case record, with its titles and claims, into the shared Sprawa container. The simple
 * fields are copied directly. The signature, state, transfer types, enforcement methods, claim
 * description and title data are each delegated to an injected processor or creator. It also works
 * out whether any claim or court cost is in a currency other than PLN_ABR.
 */
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using System.Collections.Generic;
using System;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal partial class KKSprawaCreator : IKKSprawaCreator, ILoggable
    {
        private readonly IKKTytulyWykonawczeDataCreator _tytulyWykonawczeDataCreator;
        private readonly IKKUstaloneSposobyEgzekucjiProcessor _ustaloneSposobyEgzekucjiProcessor;
        private readonly IKKStatusSprawyCreator _statusSprawyCreator;
        private readonly IKKETypSprawyProcessor _eTypSprawyConverter;
        private readonly IKKTypPrzekazaniaSprawyProcessor _typPrzekazaniaSprawyProcessor;
        private readonly IKKRodzajOpisEgzekucjiCreator _rodzajOpisEgzekucjiCreator;

        public KKSprawaCreator(IKKTytulyWykonawczeDataCreator tytulyWykonawczeDataCreator,
            IKKUstaloneSposobyEgzekucjiProcessor ustaloneSposobyEgzekucjiProcessor,
            IKKStatusSprawyCreator statusSprawyCreator,
            IKKETypSprawyProcessor eTypSprawyConverter,
            IKKTypPrzekazaniaSprawyProcessor typPrzekazaniaSprawyProcessor,
            IKKRodzajOpisEgzekucjiCreator rodzajOpisEgzekucjiCreator)
        {
            _tytulyWykonawczeDataCreator = tytulyWykonawczeDataCreator;
            _ustaloneSposobyEgzekucjiProcessor = ustaloneSposobyEgzekucjiProcessor;
            _statusSprawyCreator = statusSprawyCreator;
            _eTypSprawyConverter = eTypSprawyConverter;
            _typPrzekazaniaSprawyProcessor = typPrzekazaniaSprawyProcessor;
            _rodzajOpisEgzekucjiCreator = rodzajOpisEgzekucjiCreator;
        }

        /// <summary>
        /// Builds one Sprawa from the record. sprawa.DataTaksy must have a value, because .Value is
        /// read twice and throws InvalidOperationException when it is null.
        /// </summary>
        public Sprawa Create(KKSprawa sprawa,
            IEnumerable<KKTytul> tytuly,
            IEnumerable<KKRoszczenie> roszczenia,
            DateTime dataPracy)
        {
            string postfix = string.Empty;

            // The input record is changed here: a null Postfix is stored back as an empty string.
            sprawa.Postfix = sprawa.Postfix ?? string.Empty;

            // Only a one-character postfix is used in the signature. For example, "A" is kept,
            // while "AB" or null both produce an empty postfix.
            if (sprawa.Postfix.Length == 1)
            {
                postfix = sprawa.Postfix;
            }

            // A single call on Rodzaj_wznowienia supplies both directions. TypOD becomes the
            // initiation type and TypDO becomes the transfer type.
            TypyPrzekazaniaSprawy przekazaniaData = _typPrzekazaniaSprawyProcessor.Process(sprawa.Rodzaj_wznowienia);

            var eTypSprawy = _eTypSprawyConverter.Convert(sprawa.TypSprawy);

            // Currencies are lowercased and compared with PLN_ABR. Null items and blank currencies
            // are skipped. A null collection gives null from ?., which == true turns into false.
            bool hasCurrencyOtherThanPLN =
                sprawa.Roszczenia?.Any(x => !string.IsNullOrWhiteSpace(x?.Waluta) && x.Waluta.ToLower() != PLN_ABR) == true
                ||
                sprawa.KosztySadowe?.Any(x => !string.IsNullOrWhiteSpace(x?.Waluta) && x.Waluta.ToLower() != PLN_ABR) == true;

            var mapped = new Sprawa
            {
                DataPracy = dataPracy, 
                ID = sprawa.IdSprawy,
                Sygnatura = SygnaturaSprawy.Create(eTypSprawy, sprawa.NumerSprawy, sprawa.RokSprawy, postfix),
                CzySprawaZESadu = sprawa.CzySprawaZESadu == true,
                CzySprawaZWyboruWierzyciela = sprawa.ZWyboruWierz == true, 
                DataArchiwizacjiAkt = sprawa.DataArchiwizacjiAkt,
                DataWniosku_aka_DataWplywu = sprawa.DataWplywu,
                DataWszczecia_aka_DataTaksy = sprawa.DataTaksy.Value,
                DataZakonczenia = sprawa.DataZakonczenia, 
                DataZawieszenia = sprawa.DataZawieszenia,
                UstaloneSposobyEgzekucji = _ustaloneSposobyEgzekucjiProcessor.Convert(sprawa.UstaloneSposobyEgzekucji),
                Ustawa = sprawa.Ustawa,
                TytulyWykonawczeAllData = GetTytulyData(tytuly, roszczenia),
                IloscTomowAkt = sprawa.IloscTomow,
                StatusSprawy = _statusSprawyCreator
                    .CreateStatusSprawy(sprawa.SposobZamkniecia, sprawa.DataZawieszenia, sprawa.DataTaksy.Value, sprawa.ZmianyStanuSprawy),
                TypPrzekazaniaSprawy = przekazaniaData.TypDO,
                TypWszczeciaSprawy = przekazaniaData.TypOD,
                RodzajOpisEgzekucji = _rodzajOpisEgzekucjiCreator.CreateRodzajOpisEgzekucji(sprawa.OpisRoszczenia),
                ElementZagranicznyWSprawie = sprawa.Oz == true,
                KategoriaZaspokajania = ((int?)sprawa.KategoriaZaspokajania).GetKategoriaZaspokajania(),
                FormatAkt = ((int?)sprawa.KategoriaAkt).GetKategoriaAkt(),
                HasWalutaObca = hasCurrencyOtherThanPLN
            };

            return mapped;
        }

        /// <summary>
        /// A null tytuly collection short-circuits to null without calling the creator. roszczenia
        /// is passed on as it is, even when it is null.
        /// </summary>
        private TytulyWykonawczeData GetTytulyData(IEnumerable<KKTytul> tytuly, IEnumerable<KKRoszczenie> roszczenia)
        {
            if (tytuly == null) return null;

            var result = _tytulyWykonawczeDataCreator.CreateTytulyWykonawczeData(tytuly, roszczenia);

            return result;
        }
    }
}
