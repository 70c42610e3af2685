/*
 * Extends IMelnotorDbHistoryable with one string-returning GetDescriptionForDelete member for the
 * KK namespace.
 */
using Ixnoria.TheOverlord.DAL.Common.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.Interfaces
{
    public interface IKKDbHistoryable : IMelnotorDbHistoryable
    {
        string GetDescriptionForDelete();
    }
}
