/*
 * Maps KSP order database records to KSQLZlecenieKsp containers, copying the ID, KSP ID, both name
 * fields and the amount. The collection overload runs each element through the single-record
 * mapping.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLZlecenieKspConverter
    {
        public KSQLZlecenieKsp Convert(ZlecenieKsp dbModel)
        {
            KSQLZlecenieKsp result = null;

            if (dbModel != null)
            {
                result = new KSQLZlecenieKsp()
                {
                    Id = dbModel.ID,
                    IdKsp = dbModel.IdKsp,
                    Nazwa1 = dbModel.Nazwa1,
                    Nazwa2 = dbModel.Nazwa2,
                    Kwota =  dbModel.Kwota
                };
            }
            return result;
        }

        public KSQLZlecenieKsp[] Convert(System.Collections.Generic.IEnumerable<ZlecenieKsp> dbModels)
        {
            // Stays null when the input sequence is null, so callers get null rather than an empty
            // array.
            KSQLZlecenieKsp[] result = null;

            if (dbModels != null)
            {
                // Null elements are dropped, so the result may be shorter than the input.
                result = dbModels.Select(x => Convert(x)).Where(x => x != null).ToArray();
            }

            return result;
        }       
    }
}
