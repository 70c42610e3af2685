using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;

namespace Ixnoria.TheOverlord.DAL.KK.Interfaces
{
    /// <summary>
    /// The lookups of a KK database.
    /// </summary>
    public interface IKKDbManager : IDbManager, IKKSpecificDbManager
    {
    }
}
