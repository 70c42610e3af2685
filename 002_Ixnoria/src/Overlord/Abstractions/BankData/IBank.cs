/*
 * Read-only bank record with an integer id, two name parts, a settlement number and a postal
 * address split into fields.
 */
namespace Ixnoria.Overlord.Abstractions.BankData;
public interface IBank
{
    int Idbanku { get; }
    string NazwaBanku1 { get; }
    string NazwaBanku2 { get; }
    string NumerRozliczeniowy { get; }
    string Ulica { get; }
    string Kod_pocztowy { get; }
    string Miejscowosc { get; }
    string NumerBudynku { get; }
    string NumerLokalu { get; }
}
