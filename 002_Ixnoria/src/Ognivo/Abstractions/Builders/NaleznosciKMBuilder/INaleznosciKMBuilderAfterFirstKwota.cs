using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;

/// <summary>
/// More amounts may follow, or Submit.
/// </summary>
public interface INaleznosciKMBuilderAfterFirstKwota<out TParentBuilder> : INaleznosciKMBuilder<TParentBuilder>, IOgnivoEntityBuilder<TParentBuilder>
{
}
