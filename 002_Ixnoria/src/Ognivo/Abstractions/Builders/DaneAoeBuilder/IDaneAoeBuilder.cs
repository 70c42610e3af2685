/*
 * Entry step; AddRequiredData with nazwaAoe unlocks the rest of the chain.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.DaneAoeBuilder;

public interface IDaneAoeBuilder<out TParentBuilder>
{
	IDaneAoeBuilderAfterRequiredData<TParentBuilder> AddRequiredData(string nazwaAoe);
}
