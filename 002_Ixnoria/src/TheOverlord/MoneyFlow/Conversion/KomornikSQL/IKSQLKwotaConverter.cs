/*
 * Converts KSQL Kwota database models to KSQLKwota, either one model at a time or a sequence into
 * an array.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal interface IKSQLKwotaConverter
    {
        KSQLKwota[] Convert(IEnumerable<Kwota> dbModels);

        KSQLKwota Convert(Kwota dbModel);
    }
}
