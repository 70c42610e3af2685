/*
 * Plain four-string address; differs from the richer TheOverlord.IAdres.
 */
namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IAdres
{
    public string Ulica { get; }
    public string NumerBudynkuLokalu { get; }
    public string Miejscowosc { get; }
    public string KodPocztowy { get; }
}
