
/*
 * Outcome for one third-party debtor, returned with its nullable identifiers and insurance code so
 * that a caller can match the result to its input.
 */
namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand
{
    public class TrzeciodluznikResult : ITrzeciodluznikResult
    {
        public ETrzeciodluznikResult Result { get; set; }
        public string? Pesel { get; set; }
        public string? Nip { get; set; }
        public string? Regon { get; set; }
        public string? KodUbezpieczenia { get; set; }
    }
}
