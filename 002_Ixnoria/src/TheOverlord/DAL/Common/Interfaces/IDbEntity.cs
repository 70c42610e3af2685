namespace Ixnoria.Common.Shared.Abstractions.TheOverlord
{
    /// <summary>
    /// A row of a third-party database table, identified by its ID.
    /// </summary>
    public interface IDbEntity : IID
    {
    }
}
