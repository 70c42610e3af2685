namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    /// <summary>
    /// An entity whose changes go to the third-party database history.
    /// </summary>
    public interface IHistoryable : IMelnotorDbHistoryable
    {
    }
}
