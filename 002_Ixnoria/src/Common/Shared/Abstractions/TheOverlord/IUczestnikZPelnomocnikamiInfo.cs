/*
 * A participant's representatives with an active subset as IEnumerable. Flags tell whether any
 * representative, or any active one, is professional, an advocate or a legal adviser.
 */
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IUczestnikZPelnomocnikamiInfo
{
	IReadOnlyList<IPelnomocnik> Pelnomocnicy { get; }

	IEnumerable<IPelnomocnik> AktywniPelnomocnicy { get; }
	bool HasAktywnyPelnomocnik { get; }
	bool HasAktywnyProfesjonalnyPelnomocnik { get; }
	bool HasAktywnyAdwokat { get; }
	bool HasAktywnyRadca { get; }
	bool HasProfesjonalnyPelnomocnik { get; }
	bool HasAdwokat { get; }
	bool HasRadca { get; }
}
