/*
 * Opens an IIdentyfikatoryBuilder typed with the after-identifiers step as its parent;
 * AddRequiredSimpleData stays reachable through inheritance.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.DaneOsobyUprawnionejBuilder;

using IdentyfikatoryBuilder;

public interface IDaneOsobyUprawnionejBuilderAfterRequiredSimpleData<out TParentBuilder> : IDaneOsobyUprawnionejBuilder<TParentBuilder>
{
	IIdentyfikatoryBuilder<IDaneOsobyUprawnionejBuilderAfterRequiredIdentyfikatoryOsobyUprawnionej<TParentBuilder>> AddRequiredIdentyfikatoryOsobyUprawnionej();
}
