using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.KK.Interfaces
{
    /// <summary>
    /// A row of the KK portal database (KKContextPRZ).
    /// </summary>
    public interface IKKPrzDbEntity : IKKDbEntity
    {
    }
}
