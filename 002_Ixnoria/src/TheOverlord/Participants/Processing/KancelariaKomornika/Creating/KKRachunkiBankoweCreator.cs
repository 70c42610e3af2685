/*
 * Converts KK bank-account records into RachunekBankowy objects. Each account is started by the
 * base class's BeginCreating from the digits-only account number and the local-database flag. It
 * is then filled with the record's status flags and ids, an address from the address creator, a
 * bank type, and optionally its Ezajecie entries. The bank list is used only to look up a bank
 * type when the record carries none.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing;
using Ixnoria.TheOverlord.Participants.Processing.Common;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKRachunkiBankoweCreator : RachunkiBankoweCreatorBase, IKKRachunkiBankoweCreator
    {
        private readonly IKKAdresyCreator _adresyProcessor;
        private readonly IKKTypBankuProcessor _typBankuProcessor;
        private readonly IKKEzajecieCreator _eZajecieFiller;

        public KKRachunkiBankoweCreator(IKKAdresyCreator adresyCreatorService,  IKKTypBankuProcessor typBankuProcessorService, 
            IKKEzajecieCreator eZajecieFillerService, INumerRachunkuValidator numerRachunkuValidatorService) : base(numerRachunkuValidatorService) {
            _adresyProcessor = adresyCreatorService;
            _typBankuProcessor = typBankuProcessorService;
            _eZajecieFiller = eZajecieFillerService;
        }

        public List<RachunekBankowy> CreateRachunkiBankowe(IEnumerable<KKRachunek> rachunki, IEnumerable<KKBank> banki, bool includeEzajecia, bool isLocalDbActive)
        {
            // Null input gives an empty list. Elements are not filtered, and CreateRachunekBankowy
            // dereferences each one, so entries must be non-null; count and order are kept.
            var converted = (rachunki ?? []).Select(x => CreateRachunekBankowy(x, banki, includeEzajecia, isLocalDbActive)).ToList();
            return converted;
        }

        public RachunekBankowy CreateRachunekBankowy(KKRachunek rachunek, IEnumerable<KKBank> banki, bool includeEzajecia, bool isLocalDbActive) {
            // A null number becomes an empty string before it reaches BeginCreating.
            string numerRachunkuNormalized = (rachunek.NumerRachunku?.CleanNumberOnlyDigits()) ?? string.Empty;
            RachunekBankowy b = BeginCreating(numerRachunkuNormalized, isLocalDbActive, null);

            b.NazwaBankuFromDatabase = rachunek.NazwaBankuInDataBase;
            b.IsRachunekAktywny = rachunek.IsActive;
            b.IsKontoZwrotow = rachunek.IsKontoZwrotow;
            b.AdresBanku = _adresyProcessor.CreateAdres(rachunek.Adres);
            // Must come after BeginCreating, because the lookup reads NumerRozliczeniowy from the
            // object it returned. The lookup runs only when rachunek.Typ is null.
            b.TypBanku = rachunek.Typ ?? _typBankuProcessor.FindTypBanku(b.NumerRozliczeniowy, banki);
            // When excluded, Ezajecia is null rather than an empty list, so readers must handle
            // both.
            b.Ezajecia = includeEzajecia ? AddEzajecia(rachunek.EZajecia) : null;
            b.IdRachunku = rachunek.IdRachunku;
            b.IdKonta = rachunek.IdKonta;

            // Always reset to an empty string after BeginCreating, so whatever value it held is
            // discarded.
            b.Fuzja = string.Empty;

            return b;
        }

        private List<Ezajecie> AddEzajecia(IEnumerable<KKEZajecie> eZajecia)
        {
            // A null sequence becomes empty and null entries are skipped. Each remaining entry is
            // converted in order, and whatever the creator returns for it is added.
            eZajecia = (eZajecia ?? new KKEZajecie[] { }).Where(x => (x != null));

            var result = new List<Ezajecie>();
            foreach (var e in eZajecia) {
                var tmp = _eZajecieFiller.CreateEzajecie(e);
                result.Add(tmp);
            }
            return result;
        }
    }
}
