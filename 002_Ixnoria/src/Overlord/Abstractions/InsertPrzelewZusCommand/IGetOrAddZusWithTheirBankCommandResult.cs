/*
 * Result of the ZUS-with-bank step: the transfer party info, an outcome code and a text describing
 * a negative outcome.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
public interface IGetOrAddZusWithTheirBankCommandResult
{
    public IOdbiorcaPrzelewuInfo OdbiorcaPrzelewuInfo { get; }
    public EGetOrAddZusWithTheirBankCommandResult Result { get; }
    public string NegativeResultDescription { get; }
}
