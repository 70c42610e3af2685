using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.IdentyfikatoryBuilder;

/// <summary>
/// More identifiers may follow, or Submit.
/// </summary>
public interface IIdentyfikatoryBuilderAfterOptionalData<out TParentBuilder> : IIdentyfikatoryBuilder<TParentBuilder>, IOgnivoEntityBuilder<TParentBuilder>
{
}
