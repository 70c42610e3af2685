/*
 * Outcome of adding one bank account; Added is 0, so it is the enum default.
 */
namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
public enum ERachunekBankowyResult
{
    Added = 0,
    AlreadyInSprawa = 1,
    BankNotFound = 2,
    InvalidNumerRachunku = 3,
}
