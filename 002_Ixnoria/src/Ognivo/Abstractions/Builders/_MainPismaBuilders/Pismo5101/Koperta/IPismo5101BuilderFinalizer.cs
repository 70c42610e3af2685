using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5101.Koperta;

/// <summary>
/// Last stage of the letter: Submit hands the finished letter builder back to its parent.
/// </summary>
public interface IPismo5101BuilderFinalizer<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
}
