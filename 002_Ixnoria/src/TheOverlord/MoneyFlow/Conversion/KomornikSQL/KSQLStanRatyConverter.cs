/*
 * Maps database StanRaty records onto public KSQLStanRaty containers, copying IdRs into
 * IdRataSprawy and the other fields by name; the sequence overload reuses the single-item Convert.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using dbModels = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using publicModels = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLStanRatyConverter
    {
        public publicModels.KSQLStanRaty? Convert(dbModels.StanRaty? dbModel)
        {
            publicModels.KSQLStanRaty? publicModel = null;

            if (dbModel != null)
            {
                // Both Kwota and Odsetki are required: .Value on a null one throws
                // InvalidOperationException, which also stops the sequence overload at that
                // element.
                publicModel = new publicModels.KSQLStanRaty()
                {
                    Data = dbModel.Data,
                    IdRataSprawy = dbModel.IdRs,
                    Kwota = dbModel.Kwota!.Value,
                    Odsetki = dbModel.Odsetki!.Value,
                    IdPracUsun = dbModel.IdPracUsun
                };
            }

            return publicModel;
        }

        /// <summary>
        /// Null in gives null out; null elements are skipped.
        /// </summary>
        public publicModels.KSQLStanRaty[]? Convert(IEnumerable<dbModels.StanRaty>? dbModels) => dbModels?.Select(x => Convert(x))
                                                                                                          .Where(x => x != null)
                                                                                                          .ToArray();
    }
}
