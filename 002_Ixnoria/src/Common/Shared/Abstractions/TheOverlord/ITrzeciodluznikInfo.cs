/*
 * Links a debtor id to a third-party debtor id with its type and an optional source.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ITrzeciodluznikInfo
{
	int IdDluznika { get; }
	int IdTrzeciodluznika { get; }
	ETypTrzeciodluznika TypTrzeciodluznika { get; }
	ETrzeciodluznikSource? TrzeciodluznikSource { get; }
}
