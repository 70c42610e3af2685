/*
 * Pairs a cost type with its decimal amount and a text amount type.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IRodzajKosztu
{
	EDBValue RodzajeKosztu { get; }
	decimal KwotaKosztu { get; }
	string KwotaTyp { get; }
}
