
/*
 * Pairs a bank account number with the outcome recorded for it.
 */
namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand
{
    public class RachunekBankowyResult : IRachunekBankowyResult
    {
        public ERachunekBankowyResult Result { get; set; }
        public string NrRachunku { get; set; }
    }
}
