using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;

/// <summary>
/// The bank's address is set: Submit returns to the letter.
/// </summary>
public interface IDaneBankuBuilderAfterAdresBanku<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
}
