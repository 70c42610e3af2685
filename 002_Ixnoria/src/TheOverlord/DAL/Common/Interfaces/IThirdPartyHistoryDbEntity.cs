namespace Ixnoria.Common.Shared.Abstractions.TheOverlord
{
    /// <summary>
    /// A row of a third-party change-history table.
    /// </summary>
    public interface IThirdPartyHistoryDbEntity : IDbEntity
    {
    }
}
