/*
 * Transfer party that also carries IdUczestnikaOsobyThirdParty and IdKontaThirdParty integers.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
public interface IOdbiorcaPrzelewuInfo : IStronaPrzelewuInfo
{
    public int IdUczestnikaOsobyThirdParty { get; }
    public int IdKontaThirdParty { get; }
}
