/*
 * Immutable struct wrapper around one possibly null value of T.
 */
namespace Ixnoria.Utils;

public readonly struct ValueHolder<T>
{
    public ValueHolder(T? value)
    {
        Value = value;
    }

    public T? Value { get; } = default;
}
