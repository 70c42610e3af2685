/*
 * Outcome for one Trzeciodluznik, echoing the identifiers and KodUbezpieczenia that
 * ITrzeciodluznikInput also carries.
 */
namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
public interface ITrzeciodluznikResult
{
    public string Nip { get; }
    public string Pesel { get; }
    public string Regon { get; }
    public ETrzeciodluznikResult Result { get; }
    public string KodUbezpieczenia { get; }
}
