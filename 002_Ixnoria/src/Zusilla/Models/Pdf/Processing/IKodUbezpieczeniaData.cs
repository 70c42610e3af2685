/*
 * Pairs a Kod with its Info. ApplyInfo takes an IKodUbezpieczeniaInfo of the kind
 * GetKodUbezpieczeniaInfo returns.
 */
namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface IKodUbezpieczeniaData
    {
        IKodUbezpieczenia Kod { get; }
        IKodUbezpieczeniaInfo Info { get; }
        void ApplyInfo(IKodUbezpieczeniaInfo info);
    }
}
