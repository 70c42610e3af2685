/*
 * Fills a participant object from a database participant row, together with its address rows and
 * the bank list. Identifier numbers are cleaned and validated first. Natural-person status is
 * decided from PESEL validity and then compared with the row's type flag to mark mismatches.
 * Addresses and bank accounts are delegated to the address and account creators.
 */
namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Filling
{
    using System.Collections.Generic;
    using System.Linq;
    using Ixnoria.Common.Shared.DataContainers;
    using Ixnoria.Common.Validators.Interfaces;
    using Ixnoria.Utils.ExtensionMethods;
    using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
    using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
    using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
    using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

    internal class KSQLUczestnikFiller : IKSQLUczestnikFiller
    {
        private readonly ISmartValidator _validator;
        private readonly IKSQLAdresyCreator _adresyCreator;
        private readonly IKSQLRachunkiBankoweCreator _rachunkiBankoweCreator;

        public KSQLUczestnikFiller(
            ISmartValidator validator,
            IKSQLAdresyCreator adresyCreator,
            IKSQLRachunkiBankoweCreator rachunkiBankoweCreator)
        {
            _validator = validator;
            _adresyCreator = adresyCreator;
            _rachunkiBankoweCreator = rachunkiBankoweCreator;
        }

        public Uczestnik FillUczestnik(
            Uczestnik uczestnik,
            KSQLUczestnik ksqlUczestnik,
            IEnumerable<KSQLAdres> allAdresyUczestnika,
            IEnumerable<KSQLBank> allBanki,
            bool includeEzajecia,
            bool isLocalDbActive)
        {
            // A missing row yields null and leaves the passed participant untouched.
            if (ksqlUczestnik == null)
            {
                return null;
            }

            // Null identifiers become empty strings, and the cleaned form, not the raw one, is
            // what gets validated and stored.
            var pesel = ksqlUczestnik.Pesel?.CleanNumberOnlyDigits() ?? string.Empty;
            var nip = ksqlUczestnik.Nip?.CleanNumberOnlyDigits() ?? string.Empty;
            var regon = ksqlUczestnik.Regon?.CleanNumberOnlyDigits() ?? string.Empty;

            var isPESELValid = _validator.Validate(pesel);
            var isNIPValid = _validator.Validate(nip);
            var isRegonValid = _validator.Validate(regon);

            var typDokumentu = KSQLCommonEnumConverters.GetRodzajDokumentu(ksqlUczestnik.TypDokumentuTozsamosci);
            var dokument = ksqlUczestnik.NumerDokumentuTozsamosci;
            bool? isDokumentValid = null;
            // Only identity cards and passports have their number cleaned and validated. For any
            // other document type the raw number is stored and IsNumerDokumentuValid stays null,
            // meaning not checked.
            if (typDokumentu == global::Ixnoria.Common.Shared.Abstractions.Enums.ERodzajDokumentu.DowodOsobisty || typDokumentu == global::Ixnoria.Common.Shared.Abstractions.Enums.ERodzajDokumentu.Paszport)
            {
                dokument = dokument?.CleanNumberAllowLetters() ?? string.Empty;
                isDokumentValid = _validator.Validate(dokument);
            }

            var telefon = ksqlUczestnik.NrTelefonu;
            var telefonValidationResult = _validator.ValidatePhoneNumber(telefon);
            // The single validation result is kept only when its number is non-blank, so the array
            // holds zero or one entry.
            var numeryTelefonow = new INumerTelefonu[] { telefonValidationResult }.Where(x => !string.IsNullOrWhiteSpace(x.Number)).ToArray();

            // Natural-person status follows PESEL validity alone, and the row's type flag is used
            // only to detect disagreement. Example: flag 1 with an invalid PESEL sets
            // IsZleOznaczonyWBazieJakoOsobaFizyczna, while any other flag with a valid PESEL sets
            // the NIE variant.
            var isOsobaFizyczna = isPESELValid;
            var isOsobaFizycznaNOTtheOsobaInBase = ksqlUczestnik.TypUczestnika == 1;
            var isZleOznaczonyWBazieJakoOsobaFizyczna = isOsobaFizycznaNOTtheOsobaInBase && !isOsobaFizyczna;
            var isZleOznaczonyWBazieJakoOsobaNIEFizyczna = !isOsobaFizycznaNOTtheOsobaInBase && isOsobaFizyczna;
            // Never true here; every row counts as marked one way or the other.
            var isNieoznaczonyWBazieJakoOsobaFizycznaLubNiefizyczna = false;

            uczestnik.IdUczestnika = ksqlUczestnik.Ident;
            uczestnik.Nazwa1 = ksqlUczestnik.Nazwa1;
            uczestnik.Nazwa2 = ksqlUczestnik.Nazwa2;
            uczestnik.Nazwa3 = ksqlUczestnik.Nazwa3;
            uczestnik.IsOsobaFizyczna = isOsobaFizyczna;
            uczestnik.IsZleOznaczonyWBazieJakoOsobaFizyczna = isZleOznaczonyWBazieJakoOsobaFizyczna;
            uczestnik.IsZleOznaczonyWBazieJakoOsobaNIEFizyczna = isZleOznaczonyWBazieJakoOsobaNIEFizyczna;
            uczestnik.IsNieoznaczonyWBazieJakoOsobaFizycznaLubNiefizyczna = isNieoznaczonyWBazieJakoOsobaFizycznaLubNiefizyczna;
            uczestnik.NIP = nip;
            uczestnik.PESEL = pesel;
            uczestnik.Regon = regon;
            uczestnik.Rodzaj_dokumentu = typDokumentu;
            uczestnik.Numer_dokumentu = dokument;
            uczestnik.NumeryTelefonow = numeryTelefonow;
            uczestnik.IsNIPValid = isNIPValid;
            uczestnik.IsPESELValid = isPESELValid;
            uczestnik.IsRegonValid = isRegonValid;
            uczestnik.IsNumerDokumentuValid = isDokumentValid;
            uczestnik.Email = ksqlUczestnik.Email;
            uczestnik.DataUrodzenia = ksqlUczestnik.DataUrodzenia;
            // The row's end date is taken as the date of death, and the death-certificate date is
            // cleared rather than filled.
            uczestnik.DataZgonu = ksqlUczestnik.DataKoncowa;
            uczestnik.AktZgonuUrzadStanuCywilnego = ksqlUczestnik.Nazwa_usc;
            uczestnik.DataAktuZgonu = null;

            if (uczestnik.Adresy == null)
            {
                uczestnik.Adresy = new List<Adres>();
            }

            // Replaces whatever address list the participant held with one built from all of the
            // participant's address rows.
            uczestnik.Adresy = _adresyCreator.CreateAdresyUczestnika(allAdresyUczestnika).ToListSafe();

            // Accounts come from the row's own Konta together with the full bank list;
            // includeEzajecia and isLocalDbActive are passed through unchanged.
            uczestnik.RachunkiBankowe = _rachunkiBankoweCreator.CreateRachunkiBankowe(ksqlUczestnik.Konta, allBanki, includeEzajecia, isLocalDbActive);

            return uczestnik;
        }
    }
}
