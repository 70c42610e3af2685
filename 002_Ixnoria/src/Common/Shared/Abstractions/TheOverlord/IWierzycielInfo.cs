/*
 * Creditor id, a nullable exemption flag that gives three states, and the list of exemptions.
 */
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IWierzycielInfo
{
	int IdWierzyciela { get; }

	bool? IsZwolnionyZKosztowSadowychKomorniczych { get; }

	IReadOnlyList<IZwolnienie> Zwolnienia { get; }
}
