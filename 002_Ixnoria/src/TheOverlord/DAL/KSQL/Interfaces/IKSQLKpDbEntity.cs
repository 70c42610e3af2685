using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KSQL.Interfaces
{
    /// <summary>
    /// A row of the KSQL Kp database (KSQLContextKp).
    /// </summary>
    public interface IKSQLKpDbEntity : IKSQLDbEntity
    {
    }
}
