/*
 * Exposes read-only IZusInfo details: numeric codes such as NrZus, KodUrzedu and Kierunkowy as
 * ints, and names, address parts, phone, Nip and Regon as strings.
 */
namespace Ixnoria.Zusilla.Models.ZusInfo
{
    public interface IZusInfo
    {
        int NrZus { get; }
        string Nazwa { get; }
        string KodPocztowy { get; }
        string Miejscowosc { get; }
        string Ulica { get; }
        string NumerBudynku { get; }
        string Skrot { get; }
        int OdeslanieDoOddzialuLubInspektoratu { get; }
        string SkrotPedziszczak { get; }
        int KodUrzedu { get; }
        string Nip { get; }
        string Regon { get; }
        int OdeslanieDoOddzialu { get; }
        int Kierunkowy { get; }
        string Telefon { get; }
        string NazwaWydzialu { get; }
    }
}
