/*
 * Adds a debtor id to the simple person view.
 */
namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface ISimpleDluznikInfo : ISimpleOsobaInfo
{
    public int IdDluznika { get; }
}
