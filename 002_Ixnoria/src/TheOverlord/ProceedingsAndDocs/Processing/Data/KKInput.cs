/*
 * Mutable carrier for the three KK arrays, filled by KKCzynnosciBuilder and read by
 * KKProceedingsAndDocsEngine. A null array means that section was never supplied.
 */
using KKP = Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.Data
{
    internal class KKInput
    {
        public KKP.KKCzynnosc[] Czynnosci { get; set; } = null;
        public KKP.KKDokumentSkanowany[] DokumentySkanowane { get; set; } = null;
        public KKP.KKPismo[] Pisma { get; set; }
    }
}
