using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KK.Interfaces
{
    /// <summary>
    /// A row of the main KK database (KKContext).
    /// </summary>
    public interface IKKMainDbEntity : IKKDbEntity
    {
    }
}
