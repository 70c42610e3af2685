/*
 * Builds a BankDto by merging two entity rows: the Bank supplies the identifier, both name parts
 * and the settlement number, while the Uczestnik row supplies every address field.
 */
using Ixnoria.Overlord.Abstractions.BankData;

using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

using JetBrains.Annotations;

namespace Ixnoria.Overlord.Processor.KSQL.Converters
{
    internal static class BankConverter
    {
        /// <summary>
        /// Both arguments are dereferenced without checks, so a null for either throws; each value
        /// is assigned as it is, with no defaults.
        /// </summary>
        public static BankDto Convert(
            [NotNull] Bank bank,
            [NotNull] Uczestnik bankUczestnik)
        {
            BankDto bankDto = new BankDto()
            {
                Idbanku = bank.Ident,
                NazwaBanku1 = bank.NazwaBanku1,
                NazwaBanku2 = bank.NazwaBanku2,
                NumerRozliczeniowy = bank.IdentyfikatorBanku,
                Ulica = bankUczestnik.Ulica,
                Kod_pocztowy = bankUczestnik.KodPocztowy,
                Miejscowosc = bankUczestnik.Miejscowosc,
                NumerBudynku = bankUczestnik.NrDomu,
                NumerLokalu = bankUczestnik.NrMieszkania
            };

            return bankDto;
        }
    }
}
