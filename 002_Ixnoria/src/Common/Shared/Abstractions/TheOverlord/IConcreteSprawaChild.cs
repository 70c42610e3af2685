/*
 * A case child that holds a settable IOverlordSprawa reference.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IConcreteSprawaChild : ISprawaChild, ISprawaRelated
{
    public IOverlordSprawa Sprawa { get; set; }
}
