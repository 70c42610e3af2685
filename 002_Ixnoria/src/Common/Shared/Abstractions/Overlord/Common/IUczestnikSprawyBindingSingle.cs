/*
 * Binds identifiers to the input object; only Regon is settable.
 */
namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IUczestnikSprawyBindingSingle
{
    public string Nip { get; }
    public IPersonalIdentification ObjectFromInput { get; }
    public string Pesel { get; }
    public string Regon { get; set; }

    public string ToString();
}
