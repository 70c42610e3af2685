using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KSQL.Interfaces
{
    /// <summary>
    /// A row of the KSQL scanned documents database (KSQLContextSkandok).
    /// </summary>
    public interface IKSQLSkandokDbEntity : IKSQLDbEntity
    {
    }
}
