/*
 * Exposes a bank's address parts, two name fields and NrRozliczeniowy as read-only strings, and
 * the interface gives no way to change them.
 */
namespace Ixnoria.Zusilla.Models.ZusInfo;

public interface IBankInfo
{
    string Budynek { get; }

    string Kod { get; }

    string Lokal { get; }

    string Miejscowosc { get; }

    string NazwaBanku140ZnakowNazwa1 { get; }

    string NazwaJednostkiRozliczBanku141ZnakowNazwa2 { get; }

    string NrRozliczeniowy { get; }

    string Poczta { get; }

    string Ulica { get; }
}
