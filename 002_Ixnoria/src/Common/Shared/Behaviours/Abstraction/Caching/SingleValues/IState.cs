/*
 * Read-only view of one value. PeekState returns an Option, so absence is a value rather than
 * null.
 */
using Optional;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;

public interface IState<T>
{
    Option<T> PeekState();
}
