using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;

namespace Ixnoria.TheOverlord.DAL.KSQL.Interfaces
{
    /// <summary>
    /// The lookups of a KSQL database.
    /// </summary>
    public interface IKSQLDbManager : IDbManager, IKSQLSpecificDbManager
    {
    }
}
