/*
 * Postal address with building and unit combined in one NumerBudynkuLokalu string.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
public interface IAdresInfo
{
    public string Ulica { get; }
    public string NumerBudynkuLokalu { get; }
    public string Miejscowosc { get; }
    public string KodPocztowy { get; }
}
