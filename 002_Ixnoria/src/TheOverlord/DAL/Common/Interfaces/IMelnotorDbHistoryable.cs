/*
 * Declares a method returning a string description for third-party database history.
 */
namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    public interface IMelnotorDbHistoryable
    {
        public string GetDescriptionForThirdPartyDbHistory();
    }
}
