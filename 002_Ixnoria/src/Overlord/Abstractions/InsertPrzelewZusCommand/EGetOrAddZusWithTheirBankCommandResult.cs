/*
 * Outcome of the ZUS-with-bank get-or-add step; Success is 0 and therefore the default.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
public enum EGetOrAddZusWithTheirBankCommandResult
{
    Success = 0,
    GetOrAddUczestnikZusFailed = 1,
    GetOrAddBankFailed = 2,
    GetOrAddKontoFailed = 3,
    InvalidNumerRachunku = 4,
    BankDataValidationFailed = 5,
}
