using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadanie dodania bądź pobrania ZUSu wraz z jego bankiem rachunkowym
/// </summary>
public record GetOrAddZusWithTheirBankCommand : IOverlordTask<IGetOrAddZusWithTheirBankCommandResult>
{
    /// <param name="zusInfo">Dane uczestnika ZUS</param>
    /// <param name="bankInfo">Dane banku</param>
    /// <param name="docelowyNumerRachunku">Docelowy numer rachunku</param>
    public GetOrAddZusWithTheirBankCommand(IZusUczestnik zusInfo, IBankExtended bankInfo,
                                           string docelowyNumerRachunku)
    {
        (this.ZusInfo, this.BankInfo, this.DocelowyNumerRachunku) = (zusInfo, bankInfo, docelowyNumerRachunku);
    }

    /// <inheritdoc cref="GetOrAddZusWithTheirBankCommand(IZusUczestnik, IBankExtended, string)"/>
    public IZusUczestnik ZusInfo { get; }

    /// <inheritdoc cref="GetOrAddZusWithTheirBankCommand(IZusUczestnik, IBankExtended, string)"/>
    public IBankExtended BankInfo { get; }

    /// <inheritdoc cref="GetOrAddZusWithTheirBankCommand(IZusUczestnik, IBankExtended, string)"/>
    public string DocelowyNumerRachunku { get; }
}
