/*
 * Abstract base holding two name strings plus concrete BankInfo and AdresInfo objects.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

public abstract class StronaPrzelewuInfo : IStronaPrzelewuInfo
{
    public virtual string Nazwa1 { get; set; }
    public virtual string Nazwa2 { get; set; }
    /// <summary>
    /// Explicit members read the virtual properties, so an override also changes what the
    /// interfaces return.
    /// </summary>
    IBankInfo IStronaPrzelewuInfo.BankInfo => BankInfo;
    public virtual BankInfo BankInfo { get; set; }
    IAdresInfo IStronaPrzelewuInfo.Adres => Adres;
    public virtual AdresInfo Adres { get; set; }
}
