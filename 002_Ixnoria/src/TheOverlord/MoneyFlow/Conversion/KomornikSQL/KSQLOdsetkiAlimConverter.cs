/*
 * Maps database OdsetkiAlim rows to KSQLOdsetkiAlim containers, copying the interest type, rate
 * and date range, while the array overload converts each row and leaves out nulls.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLOdsetkiAlimConverter
    {
        #region Methods

        public KSQLOdsetkiAlim Convert(OdsetkiAlim dbModel)
        {
            if (dbModel is null)
                return null;

            // IdRs is stored under IdRataSprawa, and both dates are copied unchanged.
            return new KSQLOdsetkiAlim
            {
                Id = dbModel.ID,
                IdRataSprawa = dbModel.IdRs,
                TypOdsetek = dbModel.TypOdsetek,
                StopaProcentowa = dbModel.StopaProcentowa,
                DataPoczatkowa = dbModel.DataPoczatkowa,
                DataKoncowa = dbModel.DataKoncowa,
            };
        }

        public KSQLOdsetkiAlim[] Convert(IEnumerable<OdsetkiAlim> dbModels)
        {
            if (dbModels is null)
                return null;

            // Null rows are skipped, so the array may be shorter than the input.
            return dbModels.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }
        #endregion
    }
}
