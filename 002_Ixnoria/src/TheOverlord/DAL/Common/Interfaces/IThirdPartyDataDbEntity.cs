namespace Ixnoria.Common.Shared.Abstractions.TheOverlord
{
    /// <summary>
    /// A row holding the bailiff office's own case data.
    /// </summary>
    public interface IThirdPartyDataDbEntity : IDbEntity
    {
    }
}
