/*
 * Base of the nested builders: Submit ends one step and returns the parent builder.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.Base;

public interface IOgnivoEntityBuilder<out TParentBuilder>
{
	TParentBuilder Submit();
}
