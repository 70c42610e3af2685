/*
 * Mutable result that carries recipient info, an EGetOrAddZusWithTheirBankCommandResult code and a
 * text for negative outcomes.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

public class GetOrAddZusWithTheirBankCommandResult : IGetOrAddZusWithTheirBankCommandResult
{
    public OdbiorcaPrzelewuInfo OdbiorcaPrzelewuInfo { get; set; }
    /// <summary>
    /// The interface view returns the concrete property, so one assignment updates both views.
    /// </summary>
    IOdbiorcaPrzelewuInfo IGetOrAddZusWithTheirBankCommandResult.OdbiorcaPrzelewuInfo => OdbiorcaPrzelewuInfo;
    public EGetOrAddZusWithTheirBankCommandResult Result { get; set; }
    public string NegativeResultDescription { get; set; }
}
