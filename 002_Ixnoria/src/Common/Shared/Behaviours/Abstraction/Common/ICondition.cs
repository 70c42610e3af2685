/*
 * A synchronous boolean test over a typed value, unlike the asynchronous IChecker.
 */
namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Common;

public interface ICondition<TDataBeingTested>
{
    bool IsSatisfiedBy(TDataBeingTested dataToCheck);
}
