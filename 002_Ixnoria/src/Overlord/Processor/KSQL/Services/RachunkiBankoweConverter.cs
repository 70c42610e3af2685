/*
 * Turns pairs of bank account and participant into tuples of a new RachunekBankowy record, the
 * original account, the participant and the matching bank. For each account it strips the number
 * down to digits, derives the settlement number from its length, and validates only full 26-digit
 * numbers. The bank is looked up by id in allBanki, and its numeric type code becomes an ETypBanku
 * value. The address comes from the injected address converter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Utils.ExtensionMethods;

using StringExt = Ixnoria.Utils.ExtensionMethods.StringExt;

namespace Ixnoria.Overlord.Processor.KSQL.Services
{
  internal class RachunkiBankoweConverter : IRachunkiBankoweConverter
  {
    /// <summary>
    /// Codes 0–4 map to ETypBanku. A missing code, or one not in this table, becomes BRAK when the
    /// record is built.
    /// </summary>
    private static readonly Dictionary<int, ETypBanku> TYP_BANKU_DIC =
      new Dictionary<int, ETypBanku>
      {
        { 0, ETypBanku.BRAK },
        { 1, ETypBanku.Oddzial },
        { 2, ETypBanku.BankSpoldzielczy },
        { 3, ETypBanku.Przedstawicielstwo },
        { 4, ETypBanku.Skok },
      };

    private readonly INumerRachunkuValidator _numerRachunkuValidator;
    private readonly IAdresConverter _adresConverter;

    public RachunkiBankoweConverter(INumerRachunkuValidator numerRachunkuValidator, IAdresConverter adresConverter)
    {
      _numerRachunkuValidator = numerRachunkuValidator;
      _adresConverter = adresConverter;
    }

    public IEnumerable<(RachunekBankowy rachunek, KontoBankowe konto, Uczestnik uczestnik, Bank bank)>
      ConvertRachunkiBankowe(IEnumerable<Bank> allBanki, IEnumerable<(KontoBankowe, Uczestnik)> konta)
    {
      // A null konta gives an empty list. ToList runs the whole projection at once, so the
      // validator and address converter are called once per account before returning.
      var payments =
        (konta ?? Array.Empty<(KontoBankowe, Uczestnik)>())
        .Select(konto =>
        {
          // Falls back to an empty string so the length checks below need no null test. An empty
          // string matches neither branch.
          var bankAccountDigits = StringExt.CleanNumberOnlyDigits(konto.Item1.NrKontaBankowego) ?? string.Empty;

          bool validateNrRachunku = false;
          string numerRozliczeniowy = null;

          // The settlement number is the eight digits starting at index 2. For example, "12"
          // followed by "10901014…" gives "10901014". Any length other than 26 leaves
          // IsPoprawnyNumerRachunku false.
          if (bankAccountDigits.Length == 26)
          {
            numerRozliczeniowy = bankAccountDigits.Substring(2, 8);
            validateNrRachunku = _numerRachunkuValidator.Validate(bankAccountDigits);
          }
          else if (bankAccountDigits.Length == 8)
          {
            // An 8-digit value is taken as the settlement number alone. The fixed six-digit suffix
            // makes NumerRachunku 14 digits, and it is not validated.
            numerRozliczeniowy = bankAccountDigits;
            bankAccountDigits = $"{bankAccountDigits}221050";
          }

          // Gives null when no bank matches, so the bank-derived values fall back to empty or
          // BRAK.
          var bank = allBanki.FirstOrDefault(x => x.Ident == konto.Item1.IdBanku);

          string idBanku = bank?.IdentyfikatorBanku?.MakeOnlyDigits() ?? string.Empty;

          string nazwaBanku =
            ((bank?.NazwaBanku1 ?? string.Empty) +
             " " +
             (bank?.NazwaBanku2 ?? string.Empty)
            ).Trim();

          // IdRachunku and IdKonta both take the account's Ident. The bank name comes from the
          // account's own fields, not the matched bank.
          return new ValueTuple<RachunekBankowy, KontoBankowe, Uczestnik, Bank>(
            new RachunekBankowy
            {
              BankNotFoundInIDB = false,
              NumerRachunku = bankAccountDigits,
              NumerRozliczeniowy = numerRozliczeniowy,
              IsPoprawnyNumerRachunku = validateNrRachunku,
              NazwaBankuFromIDB = null,
              NazwaBankuFromDatabase = konto.Item1.NazwaBanku1 + " " + konto.Item1.NazwaBanku2,
              TypBanku =
                bank?.TypBanku == null || !TYP_BANKU_DIC.ContainsKey(bank.TypBanku.Value) ?
                  ETypBanku.BRAK :
                  TYP_BANKU_DIC[bank.TypBanku.Value],
              IsRachunekAktywny = true,
              IsKontoZwrotow = true,
              Ezajecia = null,
              IdRachunku = konto.Item1.Ident,
              IdKonta = konto.Item1.Ident,
              AdresBanku = _adresConverter.ConvertAdres(konto.Item2, true),
              Fuzja = null
            },
            konto.Item1, konto.Item2, bank
          );
        }
        )
        .ToList();

      return payments;
    }
  }
}
