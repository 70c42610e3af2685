/*
 * Pairs an IdSprawy with an IdDluznika, the element type of
 * IProcessedOdpowiedz.ThirdPartyIdSprawAndDluznikow.
 */
namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface IIdSprawyAndDluznika
    {
        int IdSprawy { get; }
        int IdDluznika { get; }
    }
}
