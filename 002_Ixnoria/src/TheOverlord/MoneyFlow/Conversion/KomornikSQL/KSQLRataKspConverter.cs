/*
 * Maps database RataKsp records onto public KSQLRataKsp containers field by field; the sequence
 * overload applies the single-item Convert to each element and keeps only non-null results.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using dbModels = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using publicModels = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLRataKspConverter
    {
        public publicModels.KSQLRataKsp? Convert(dbModels.RataKsp? dbModel)
        {
            publicModels.KSQLRataKsp? publicModel = null;

            // Null input returns null; otherwise every field is copied, with NalOds landing in
            // NaliczoneOdsetki.
            if (dbModel != null)
            {
                publicModel = new publicModels.KSQLRataKsp()
                {
                    Id = dbModel.ID,
                    IdKsp = dbModel.IdKsp,
                    IdRaty = dbModel.IdRaty,
                    DataSplaty = dbModel.DataSplaty,
                    SplataRaty = dbModel.SplataRaty,
                    SplataOdsetek = dbModel.SplataOdsetek,
                    NaliczoneOdsetki = dbModel.NalOds
                };
            }

            return publicModel;
        }

        /// <summary>
        /// Returns null for a null sequence; null elements convert to null and are filtered out, so
        /// three inputs with one null give a two-item array in the same order.
        /// </summary>
        public publicModels.KSQLRataKsp[]? Convert(IEnumerable<dbModels.RataKsp>? dbModels) => dbModels?.Select(x => Convert(x))
                                                                                                          .Where(x => x != null)
                                                                                                          .ToArray();
    }
}
