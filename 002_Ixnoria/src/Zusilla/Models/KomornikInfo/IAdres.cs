/*
 * IAdres parts as five read-only strings, shared by IKomornikInfo and
 * IProcessedOdpowiedzOsobaZglaszajaca.
 */
namespace Ixnoria.Zusilla.Models.KomornikInfo
{
    public interface IAdres
    {
        string KodPocztowy { get; }
        string Miejscowosc { get; }
        string Ulica { get; }
        string NumerBudynku { get; }
        string NumerLokalu { get; }
    }
}
