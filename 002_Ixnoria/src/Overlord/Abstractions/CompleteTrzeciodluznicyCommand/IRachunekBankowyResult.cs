/*
 * Pairs one account number string with its ERachunekBankowyResult outcome.
 */
namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
public interface IRachunekBankowyResult
{
    public string NrRachunku { get; }
    public ERachunekBankowyResult Result { get; }
}
