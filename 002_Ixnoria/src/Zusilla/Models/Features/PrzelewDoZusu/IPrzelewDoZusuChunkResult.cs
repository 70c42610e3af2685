using Ixnoria.Utils;

namespace Ixnoria.Zusilla.Models.Features.PrzelewDoZusu
{
    public interface IPrzelewDoZusuChunkResult<T>
    {
        T Value { get; }
        RichEnum Error { get; }
        EPrzelewDoZusuChunkResultType ResultType { get; }

        /// <summary>
        /// Use this rather than comparing the Value, since Value can be the default even on
        /// success.
        /// </summary>
        bool IsSuccess();
    }

    /// <summary>
    /// A chunk result that carries no value.
    /// </summary>
    public interface IPrzelewDoZusuChunkResult : IPrzelewDoZusuChunkResult<Void>
    {
    }
}
