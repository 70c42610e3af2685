/*
 * Pairs one enforcement method with the debtor's S amount including VAT, both settable.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ISingleSposobEgzekucjiDluznik
{
	ESposobEgzekucji SposobEgzekucji { get; set; }
	decimal KwotaS_Dluznik_WithVat { get; set; }
}
