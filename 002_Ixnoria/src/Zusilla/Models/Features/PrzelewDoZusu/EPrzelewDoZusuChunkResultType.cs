/*
 * Marks one PrzelewDoZusu chunk as a success, a failure or NotEvenAttempted.
 */
namespace Ixnoria.Zusilla.Models.Features.PrzelewDoZusu
{
    public enum EPrzelewDoZusuChunkResultType
    {
        Success,
        Failure,
        NotEvenAttempted
    }
}
