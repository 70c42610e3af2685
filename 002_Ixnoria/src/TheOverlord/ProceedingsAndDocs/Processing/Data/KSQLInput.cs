/*
 * Mutable holder for the three KSQL input arrays. Each stays null until set, including Pisma,
 * which has no initializer.
 */
using KSQLP = Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.Data
{
    internal class KSQLInput
    {
        public KSQLP.KSQLCzynnosc[] Czynnosci { get; set; } = null;
        public KSQLP.KSQLSkanowanyDokument[] SkanowaneDokumenty { get; set; } = null;
        public KSQLP.KSQLPismo[] Pisma { get; set; }
    }
}
