using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.DaneOsobyUprawnionejBuilder;

/// <summary>
/// The identifiers are set: Submit returns to the parent.
/// </summary>
public interface IDaneOsobyUprawnionejBuilderAfterRequiredIdentyfikatoryOsobyUprawnionej<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
}
