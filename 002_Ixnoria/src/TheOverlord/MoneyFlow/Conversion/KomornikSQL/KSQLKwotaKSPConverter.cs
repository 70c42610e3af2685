/*
 * Copies database KwotaKsp rows into KSQLKwotaKsp containers, one field per property, with a
 * collection overload that converts each row and drops null results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLKwotaKspConverter
    {
        #region Methods

        public KSQLKwotaKsp Convert(KwotaKsp dbModel)
        {
            if (dbModel is null)
                return null;

            // The NalOds value lands in the Nal_Ods property, and the other property names match
            // the source.
            return new KSQLKwotaKsp
            {
                Id = dbModel.ID,
                IdKwoty = dbModel.IdKwoty,
                IdKsp = dbModel.IdKsp,
                DataSplaty = dbModel.DataSplaty,
                Kwota = dbModel.Kwota,
                Odsetki = dbModel.Odsetki,
                Nal_Ods = dbModel.NalOds,
            };
        }

        public KSQLKwotaKsp[] Convert(IEnumerable<KwotaKsp> dbModels)
        {
            if (dbModels is null)
                return null;

            // A list of four rows with one null entry gives three results, and a null list gives
            // null.
            return dbModels.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }
        #endregion
    }
}
