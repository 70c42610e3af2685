using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadanie pobrania prostych danych sprawy po jej <see cref="IdSprawy"/>
/// </summary>
public sealed class GetSimpleSprawaByIdQuery : IOverlordTask<ISimpleSprawa>
{
	/// <param name="idSprawy">Id sprawy w bazie danych</param>
	public GetSimpleSprawaByIdQuery(int idSprawy)
	{
        // The id is a database key stored unchecked; a missing case shows up only when the handler
        // runs, not when the query is built.
        this.IdSprawy = idSprawy;
	}

	/// <inheritdoc cref="GetSimpleSprawaByIdQuery(int)"/>
	public int IdSprawy { get; }
}
