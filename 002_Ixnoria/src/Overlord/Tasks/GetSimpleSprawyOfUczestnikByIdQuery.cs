using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Overlord.Core.Processor;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Pobiera wszystkie sprawy uczestnika którego ID podajemy
/// </summary>
public sealed class GetSimpleSprawyOfUczestnikByIdQuery : IOverlordTask<IEnumerable<ISimpleSprawa>>
{
	/// <param name="idUczestnika">Identyfikator z bazy danych uczestnika którego sprawy będziemy przeglądać</param>
	public GetSimpleSprawyOfUczestnikByIdQuery(int idUczestnika)
	{
        // The participant id is stored unchecked, and the result is a sequence, so a participant
        // with no cases can yield an empty set rather than an error.
        this.IdUczestnika = idUczestnika;
	}

	/// <inheritdoc cref="GetSimpleSprawyOfUczestnikByIdQuery(int)"/>
	public int IdUczestnika { get; }
}
