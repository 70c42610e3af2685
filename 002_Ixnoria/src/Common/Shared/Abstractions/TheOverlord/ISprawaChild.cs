/*
 * A case-related object that also carries its owning IOverlordSprawa, not just the id.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ISprawaChild : ISprawaRelated
{
	IOverlordSprawa Sprawa { get; }
}
