using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.InneIdentyfikatoryBuilder;

/// <summary>
/// More data may follow, or Submit.
/// </summary>
public interface IInneIdentyfikatoryBuilderAfterAnyData<out TParentBuilder> : IInneIdentyfikatoryBuilder<TParentBuilder>, IOgnivoEntityBuilder<TParentBuilder>
{
}
