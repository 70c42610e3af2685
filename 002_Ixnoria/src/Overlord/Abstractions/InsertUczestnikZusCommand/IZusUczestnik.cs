/*
 * Flat, all-string record for inserting a ZUS participant: short and two-part names, street with
 * NrDomu and NrMieszkania, post office, contact details, PESEL, REGON, NIP, Powiat, Wojewodztwo,
 * Gmina and KodUrzedu.
 */
namespace Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
public interface IZusUczestnik
{
    public string NazwaSkrot { get; }
    public string Nazwa1 { get; }
    public string Nazwa2 { get; }
    public string Ulica { get; }
    public string NrDomu { get; }
    public string NrMieszkania { get; }
    public string Miejscowosc { get; }
    public string KodPocztowy { get; }
    public string Poczta { get; }
    public string Email { get; }
    public string Www { get; }
    public string Telefon { get; }
    public string Pesel { get; }
    public string Regon { get; }
    public string Nip { get; }
    public string Powiat { get; }
    public string Wojewodztwo { get; }
    public string Gmina { get; }
    /// <summary>
    /// KodUrzedu is a string here, as in IBankExtended.
    /// </summary>
    public string KodUrzedu { get; }
}
