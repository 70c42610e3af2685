/*
 * An exemption of a given type and amount that starts on a fixed date and has an optional end
 * date.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IZwolnienie
{
	DateTime? KoniecObowiazywania { get; }
	decimal KwotaZwolnienia { get; }
	DateTime PoczatekObowiazywania { get; }
	ETypZwolnienia TypZwolnienia { get; }
}
