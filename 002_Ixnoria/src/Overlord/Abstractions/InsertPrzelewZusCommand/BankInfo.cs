/*
 * Bank data with a name, an account number string and a concrete AdresInfo; the IBankInfo.Adres
 * member hands back that same object, read-only.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

public class BankInfo : IBankInfo
{
    public string NazwaBanku { get; set; }
    public string NumerRachunku { get; set; }
    public AdresInfo Adres { get; set; }
    IAdresInfo IBankInfo.Adres => Adres;
}
