/*
 * Bank name, account number and bank address for one side of a transfer.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
public interface IBankInfo
{
    public IAdresInfo Adres { get; }
    public string NazwaBanku { get; }
    public string NumerRachunku { get; }
}
