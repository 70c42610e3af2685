using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Pobiera bank przez jego numer
/// </summary>
public record GetBankByNumerRachunkuQuery : IOverlordTask<IBank>
{
	/// <param name="numerRachunku">Pełny numer rachunku</param>
	public GetBankByNumerRachunkuQuery(string numerRachunku)
	{
		// The number is kept exactly as passed, with no trimming or format check, so spaces or
		// separators reach the handler unchanged.
		this.NumerRachunku = numerRachunku;
	}

	/// <inheritdoc cref="GetBankByNumerRachunkuQuery(string)" />
	public string NumerRachunku { get; }
}
