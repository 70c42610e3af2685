using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KK.Interfaces
{
    /// <summary>
    /// A row of the KK scans database (KKContextS).
    /// </summary>
    public interface IKKSDbEntity : IKKDbEntity
    {
    }
}
