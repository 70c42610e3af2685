using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Overlord.Core.Processor;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadnie pobrania sprawy smart po ID uczestnika
/// </summary>
public sealed class GetSmartCasesByParticipantIdQuery : IOverlordTask<IEnumerable<ISmartCase>>
{
	/// <param name="idUczestnika">ID uczestnika po którym chcemy wyciągnąć jego sprawy</param>
	public GetSmartCasesByParticipantIdQuery(int idUczestnika)
	{
        // The participant id is stored unchecked; one participant may have several smart cases,
        // which is why the result is a sequence.
        this.IdUczestnika = idUczestnika;
	}

	/// <inheritdoc cref="GetSmartCasesByParticipantIdQuery(int)"/>
	public int IdUczestnika { get; }
}
