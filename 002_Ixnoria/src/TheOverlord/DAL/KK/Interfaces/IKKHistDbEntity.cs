using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KK.Interfaces
{
    /// <summary>
    /// A row of the KK history database (KKContextHIST).
    /// </summary>
    public interface IKKHistDbEntity : IKKDbEntity
    {
    }
}
