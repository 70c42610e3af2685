using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;

/// <summary>
/// The identifiers are set: Submit returns to the letter.
/// </summary>
public interface IDluznikOsobaBuilderAfterRequiredIdentyfikatoryKomornicze<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
}
