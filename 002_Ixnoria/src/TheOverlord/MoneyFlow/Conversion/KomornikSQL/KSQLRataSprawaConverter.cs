/*
 * Maps database RataSprawa records onto public KSQLRataSprawa containers, one at a time or over a
 * sequence, with the sequence overload reusing the single-item Convert.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using dbModels = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using publicModels = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLRataSprawaConverter
    {
        public publicModels.KSQLRataSprawa? Convert(dbModels.RataSprawa? dbModel)
        {
            publicModels.KSQLRataSprawa? publicModel = null;

            // A null record returns null.
            if (dbModel != null)
            {
                // A null IdSprawy becomes -1 on the public model, so an IdSprawy of 7 passes
                // through as 7 while a missing one reads as -1 rather than null.
                publicModel = new publicModels.KSQLRataSprawa()
                {
                    Id = dbModel.ID,
                    IdSprawy = dbModel.IdSprawy ?? -1,
                    IdRb = dbModel.IdRb,
                    TypRaty = dbModel.TypRaty,
                    RataBiezaca = dbModel.IdRb,
                    Data = dbModel.Data
                };
            }

            return publicModel;
        }

        /// <summary>
        /// Null sequences give null; null elements are dropped and the rest keep their order.
        /// </summary>
        public publicModels.KSQLRataSprawa[]? Convert(IEnumerable<dbModels.RataSprawa>? dbModels) => dbModels?.Select(x => Convert(x))
                                                                                                              .Where(x => x != null)
                                                                                                              .ToArray();
    }
}
