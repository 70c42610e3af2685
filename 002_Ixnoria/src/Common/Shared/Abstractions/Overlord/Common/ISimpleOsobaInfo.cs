/*
 * Minimum person view: three name parts, a participant id and three identifiers.
 */
namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface ISimpleOsobaInfo
{
    public string Nazwa1 { get; }
    public string Nazwa2 { get; }
    public string Nazwa3 { get; }
    public int IdUczestnika { get; }
    public string NIP { get; }
    public string PESEL { get; }
    public string Regon { get; }
}
