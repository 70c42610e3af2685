/*
 * Maps a database Czynnosc record to a KSQLCzynnosc through the ConvertINTERNAL override of
 * ConverterBase.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;

using Czynnosc = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Czynnosc;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KomornikSQL;

internal class KSQLCzynnoscConverter : ConverterBase<Czynnosc, KSQLCzynnosc>
{
    protected override KSQLCzynnosc ConvertINTERNAL(Czynnosc dbModel)
    {
        // The database ID becomes IdCzynnosci, while Data and NazwaCzynnosci are copied unchanged.
        KSQLCzynnosc kSQLCzynnosc = new KSQLCzynnosc
        {
            Data = dbModel.Data,
            IdCzynnosci = dbModel.ID,
            NazwaCzynnosci = dbModel.NazwaCzynnosci
        };
        KSQLCzynnosc result = kSQLCzynnosc;
        return result;
    }
}
