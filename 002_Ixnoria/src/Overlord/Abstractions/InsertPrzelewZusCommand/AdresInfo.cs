/*
 * Mutable implementation of IAdresInfo with four settable string parts; none is validated or
 * defaulted, so unset parts stay null.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

public class AdresInfo : IAdresInfo
{
    public string Ulica { get; set; }
    public string NumerBudynkuLokalu { get; set; }
    public string Miejscowosc { get; set; }
    public string KodPocztowy { get; set; }
}
