/*
 * One transfer party: two name lines, an address and bank info, which holds its own separate
 * IAdresInfo.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
public interface IStronaPrzelewuInfo
{
    public IAdresInfo Adres { get; }
    public IBankInfo BankInfo { get; }
    public string Nazwa1 { get; }
    public string Nazwa2 { get; }
}
