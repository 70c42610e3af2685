using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadanie pobrania informacji o smart sprawie po jej sygnaturze
/// </summary>
public sealed class GetSmartCaseBySignatureQuery : IOverlordTask<ISmartCase>
{
	/// <param name="signature">Sygnatura sprawy którą chcemy pobrać</param>
	public GetSmartCaseBySignatureQuery(SygnaturaSprawy signature)
	{
        // The signature is stored unchanged and unvalidated; the handler alone decides what
        // happens when no smart case matches it.
        this.Signature = signature;
	}

	/// <inheritdoc cref="GetSmartCaseBySignatureQuery(SygnaturaSprawy)"/>
	public SygnaturaSprawy Signature { get; }
}
