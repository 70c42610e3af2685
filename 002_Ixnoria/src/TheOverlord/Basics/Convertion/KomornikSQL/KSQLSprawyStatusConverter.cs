/*
 * Maps a KomornikSQL case state row to a KSQLZmianaStanuSprawy, the KSQL counterpart of the KK
 * status mapping.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KomornikSQL
{
    internal class KSQLSprawyStatusConverter
        : ConverterBase<StanSprawy, KSQLZmianaStanuSprawy>
    {
        protected override KSQLZmianaStanuSprawy ConvertINTERNAL(StanSprawy stanSprawy)
        {
            // The state's start date becomes the change date and ID becomes Ident. The state value
            // comes from the StanSprawy1 column.
            var zmiana = new KSQLZmianaStanuSprawy
            {
                DataZmiany = stanSprawy.DataPoczatkowa,
                Ident = stanSprawy.ID,
                StanSprawy = stanSprawy.StanSprawy1,
                DataPrawomocnosci = stanSprawy.DataPrawomocnosci
            };

            return zmiana;
        }
    }
}
