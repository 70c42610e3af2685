/*
 * Maps database Rata records onto public KSQLRata containers, copying fields one to one, with IdRs
 * going to IdRataSprawy and IdTytulu to IdTytulWykonawczy; the sequence overload runs the
 * single-item Convert on each element, so both share one field list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using dbModels = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using publicModels = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLRataConverter
    {
        public publicModels.KSQLRata? Convert(dbModels.Rata? dbModel)
        {
            publicModels.KSQLRata? publicModel = null;

            // A null record yields null, not an empty container.
            if (dbModel != null)
            {
                publicModel = new publicModels.KSQLRata()
                {
                    Id = dbModel.ID,
                    IdRataSprawy = dbModel.IdRs,
                    RodzajRaty = dbModel.RodzajRaty,
                    Data = dbModel.Data,
                    DataKoncowa = dbModel.DataKoncowa,
                    PlatneDo = dbModel.PlatneDo,
                    Kwota = dbModel.Kwota,
                    Waluta = dbModel.Waluta,
                    IdTytulWykonawczy = dbModel.IdTytulu
                };
            }

            return publicModel;
        }

        /// <summary>
        /// Null input gives null and an empty sequence an empty array; null elements are dropped,
        /// so the array may be shorter than the input but keeps its order.
        /// </summary>
        public publicModels.KSQLRata[]? Convert(IEnumerable<dbModels.Rata>? dbModels) => dbModels?.Select(x => Convert(x))
                                                                                                  .Where(x => x != null)
                                                                                                  .ToArray();
    }
}
