using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;

/// <summary>
/// More amounts may follow, or Submit.
/// </summary>
public interface INaleznosciKMSBuilderAfterFirstKwota<out TParentBuilder> : INaleznosciKMSBuilder<TParentBuilder>, IOgnivoEntityBuilder<TParentBuilder>
{
}
