using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KSQL.Interfaces
{
    /// <summary>
    /// A row of any of the KSQL databases.
    /// </summary>
    public interface IKSQLDbEntity : IDbEntity
    {
    }
}
