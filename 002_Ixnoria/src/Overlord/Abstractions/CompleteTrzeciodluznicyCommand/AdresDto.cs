/*
 * Postal address behind the IAdres contract; street and building number are nullable, while town
 * and postal code are not.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand
{
    public class AdresDto : IAdres
    {
        public string? Ulica { get; set; }
        public string? NumerBudynkuLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
    }
}
