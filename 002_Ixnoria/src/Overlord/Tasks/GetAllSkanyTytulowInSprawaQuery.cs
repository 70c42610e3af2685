using Ixnoria.Overlord.Core.Processor;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadanie pobrania wszystkich skanów tytułów (dokumentów) w danej sprawie
/// </summary>
public sealed class GetAllSkanyTytulowInSprawaQuery : IOverlordTask<IEnumerable<IGetSkanTytuluDto>>
{
	/// <param name="idSprawy">Identyfikator sprawy z której wyciągane będą tytuły</param>
	public GetAllSkanyTytulowInSprawaQuery(int idSprawy)
	{
		// The id is stored as given, with no check here that it is positive or that the case
		// exists; the handler decides what zero returns.
		this.IdSprawy = idSprawy;
	}

	/// <inheritdoc cref="GetAllSkanyTytulowInSprawaQuery(int)"/>
	public int IdSprawy { get; }
}
