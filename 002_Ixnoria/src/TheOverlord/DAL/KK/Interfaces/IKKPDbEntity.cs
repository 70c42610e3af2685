using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KK.Interfaces
{
    /// <summary>
    /// A row of the KK letters database (KKContextP).
    /// </summary>
    public interface IKKPDbEntity : IKKDbEntity
    {
    }
}
