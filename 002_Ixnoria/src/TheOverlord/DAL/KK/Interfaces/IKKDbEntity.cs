using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KK.Interfaces
{
    /// <summary>
    /// A row of any of the KK databases.
    /// </summary>
    public interface IKKDbEntity : IDbEntity
    {
    }
}
