using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KSQL.Interfaces
{
    /// <summary>
    /// A row of the main KSQL database (KSQLContext).
    /// </summary>
    public interface IKSQLMainDbEntity : IKSQLDbEntity
    {
    }
}
