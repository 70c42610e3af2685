/*
 * Copies a KKOsoba onto an existing Uczestnik. Identifiers are reduced to cleaned strings and
 * validated, and the names and natural-person flag follow from whether the PESEL validates. Phone
 * numbers are validated and filtered, and addresses and bank accounts are built by the injected
 * creators. The generic and non-generic entry points share one internal routine and return the
 * same object they were given, so calls can be chained.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Filling
{
    internal class KKUczestnikFiller : IKKUczestnikFiller
    {
        private readonly ISmartValidator _validator;
        private readonly IKKAdresyCreator _adresyCreator;
        private readonly IKKRachunkiBankoweCreator _rachunkiBankoweCreator;

        public KKUczestnikFiller(ISmartValidator smartValidatorService,
                                 IKKAdresyCreator adresyCreatorService,
                                 IKKRachunkiBankoweCreator rachunkiBankoweCreatorService)
        {
            _validator = smartValidatorService;
            _adresyCreator = adresyCreatorService;
            _rachunkiBankoweCreator = rachunkiBankoweCreatorService;
        }
        /// <summary>
        /// The cast succeeds because the internal routine returns the instance it was passed.
        /// </summary>
        public T FillUczestnik<T>(T uczestnik, KKOsoba osoba, IEnumerable<KKBank> banki, bool includeEzajecia, bool isLocalDbActive) where T : Uczestnik
        {
            T output = (T)FillUczestnikINTERNAL(uczestnik, osoba, banki, includeEzajecia, isLocalDbActive);

            return output;
        }

        public Uczestnik FillUczestnik(Uczestnik uczestnik, KKOsoba osoba, IEnumerable<KKBank> banki, bool includeEzajecia, bool isLocalDbActive)
        {
            Uczestnik output = FillUczestnikINTERNAL(uczestnik, osoba, banki, includeEzajecia, isLocalDbActive);

            return output;
        }

        private Uczestnik FillUczestnikINTERNAL(Uczestnik uczestnik, KKOsoba osoba, IEnumerable<KKBank> banki, bool includeEzajecia, bool isLocalDbActive)
        {
            uczestnik.IdUczestnika = osoba.IdOsoby;

            // Missing identifiers become empty strings, so the validator is never handed null for
            // these three.
            string pesel = osoba.PESEL?.CleanNumberOnlyDigits() ?? string.Empty;
            string nip = osoba.NIP?.CleanNumberOnlyDigits() ?? string.Empty;
            string regon = osoba.REGON?.CleanNumberOnlyDigits() ?? string.Empty;

            bool validPesel = _validator.Validate(pesel);
            bool validNip = _validator.Validate(nip);
            bool validRegon = _validator.Validate(regon);

            ERodzajDokumentu rodzajDokumentu = osoba.GetRodzajDokumentu();
            string numerDokumentu = osoba.NumerDokumentu;
            // Stays null for any document type other than DowodOsobisty and Paszport, meaning not
            // checked rather than invalid. For those two types the number is cleaned with letters
            // allowed before validation.
            bool? validDokument = null;

            if (rodzajDokumentu == ERodzajDokumentu.DowodOsobisty || rodzajDokumentu == ERodzajDokumentu.Paszport)
            {
                numerDokumentu = osoba.NumerDokumentu?.CleanNumberAllowLetters() ?? string.Empty;
                validDokument = _validator.Validate(numerDokumentu);
            }

            // Existing addresses are kept; the ones built from the osoba are appended later.
            if (uczestnik.Adresy == null)
            {
                uczestnik.Adresy = new List<Ixnoria.Common.Shared.DataContainers.Adres>();
            }

            string tel1 = osoba.NumerTelefonuKomorkowego;
            string tel2 = osoba.NumerTelefonuStacjonarnego;
            INumerTelefonu numerTel1 = _validator.ValidatePhoneNumber(tel1);
            INumerTelefonu numerTel2 = _validator.ValidatePhoneNumber(tel2);
            // Drops entries whose validated number is blank, so the array holds zero, one or two
            // numbers, with the mobile number first.
            INumerTelefonu[] noweNumeryTelefonow = new INumerTelefonu[] { numerTel1, numerTel2 }.Where(x => !string.IsNullOrWhiteSpace(x.Number)).ToArray();

            // A valid PESEL decides both the natural-person flag and the name order. With a valid
            // PESEL, the record's Nazwa2 goes to Nazwa1 and its Nazwa1 goes to Nazwa2; otherwise
            // the names are copied in the same order.
            uczestnik.IsOsobaFizyczna = validPesel;
            uczestnik.Nazwa1 = validPesel ? osoba.Nazwa2 : osoba.Nazwa1;
            uczestnik.Nazwa2 = validPesel ? osoba.Nazwa1 : osoba.Nazwa2;
            uczestnik.Nazwa3 = string.Empty;

            // These three flags compare the record's own IsOsobaFizyczna with the PESEL result:
            // true with an invalid PESEL, false with a valid one, or null. At most one of them is
            // set.
            uczestnik.IsZleOznaczonyWBazieJakoOsobaFizyczna = osoba.IsOsobaFizyczna == true && validPesel == false;
            uczestnik.IsZleOznaczonyWBazieJakoOsobaNIEFizyczna = osoba.IsOsobaFizyczna == false && validPesel == true;
            uczestnik.IsNieoznaczonyWBazieJakoOsobaFizycznaLubNiefizyczna = osoba.IsOsobaFizyczna == null;

            uczestnik.NIP = nip;
            uczestnik.PESEL = pesel;
            uczestnik.Regon = regon;
            uczestnik.Rodzaj_dokumentu = rodzajDokumentu;
            // For document types other than the two validated ones, the raw, uncleaned number is
            // stored.
            uczestnik.Numer_dokumentu = numerDokumentu;
            uczestnik.NumeryTelefonow = noweNumeryTelefonow;
            uczestnik.IsNIPValid = validNip;
            uczestnik.IsPESELValid = validPesel;
            uczestnik.IsRegonValid = validRegon;
            uczestnik.IsNumerDokumentuValid = validDokument;
            uczestnik.Email = osoba.Email;
            uczestnik.DataUrodzenia = osoba.DataUrodzenia;
            uczestnik.DataZgonu = osoba.DataZgonu;
            uczestnik.AktZgonuUrzadStanuCywilnego = osoba.USCKtoryWydalAktZgonu;
            uczestnik.DataAktuZgonu = osoba.DataAktuZgonu;
            uczestnik.WaszZnak = osoba.WaszZnakOs;
            uczestnik.Adresy.AddRange(_adresyCreator.CreateAdresy(osoba));
            // RachunkiBankowe is replaced, unlike Adresy, which is extended.
            uczestnik.RachunkiBankowe = _rachunkiBankoweCreator.CreateRachunkiBankowe(osoba.RachunkiBankowe, banki, includeEzajecia, isLocalDbActive);

            return uczestnik;
        }
    }
}
