/*
 * Carries a read-only list of ERodzajEgzekucji values, which may hold several kinds at once.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IRodzajOpisEgzekucji
{
	IReadOnlyList<ERodzajEgzekucji> RodzajeEgzekucji { get; }
}
