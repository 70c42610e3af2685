/*
 * Wraps a value in a Maybe, so a null value gives None.
 */
namespace Ixnoria.Utils;

public static class MaybeExtensions
{
    public static Maybe<T> ToMaybe<T>(this T value, bool someEvenIfNull = false)
    {
        return Maybe<T>.Some(value, someEvenIfNull);
    }

    /// <summary>
    /// C# picks this overload for a T? argument, so an int? becomes Maybe&lt;int&gt;, which is
    /// empty when the int? has no value.
    /// </summary>
    public static Maybe<T> ToMaybe<T>(this T? value) where T : struct
    {
        if (!value.HasValue)
        {
            return Maybe<T>.None();
        }

        return Maybe<T>.Some(value.Value);
    }
}
