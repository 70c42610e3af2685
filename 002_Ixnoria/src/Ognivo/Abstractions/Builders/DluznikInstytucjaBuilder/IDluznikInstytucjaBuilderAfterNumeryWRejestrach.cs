using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;

/// <summary>
/// The register numbers are set: Submit returns to the letter.
/// </summary>
public interface IDluznikInstytucjaBuilderAfterNumeryWRejestrach<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
}
