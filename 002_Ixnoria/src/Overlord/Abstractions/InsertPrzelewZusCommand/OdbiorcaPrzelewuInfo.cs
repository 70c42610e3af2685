/*
 * Concrete StronaPrzelewuInfo that adds two virtual int ids, which stay 0 when unset.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

public class OdbiorcaPrzelewuInfo : StronaPrzelewuInfo, IOdbiorcaPrzelewuInfo
{
    public virtual int IdUczestnikaOsobyThirdParty { get; set; }
    public virtual int IdKontaThirdParty { get; set; }
}
