/*
 * Maps database StanKwoty records onto public KSQLStanKwoty containers; the sequence overload
 * calls the single-item Convert for each element and keeps the non-null results.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using dbModels = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using publicModels = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLStanKwotyConverter
    {
        public publicModels.KSQLStanKwoty? Convert(dbModels.StanKwoty? dbModel)
        {
            publicModels.KSQLStanKwoty? publicModel = null;

            if (dbModel != null)
            {
                // Kwota and Odsetki are unwrapped with .Value, so a record reaching here must have
                // both set; if either is null, .Value throws InvalidOperationException, and in the
                // sequence overload that aborts the whole conversion.
                publicModel = new publicModels.KSQLStanKwoty()
                { 
                    Data = dbModel.Data,
                    IdKwoty = dbModel.IdKwoty,
                    Kwota = dbModel.Kwota!.Value,
                    Odsetki = dbModel.Odsetki!.Value,
                    IdPracUsun = dbModel.IdPracUsun
                };
            }

            return publicModel;
        }

        /// <summary>
        /// A null sequence gives null.
        /// </summary>
        public publicModels.KSQLStanKwoty[]? Convert(IEnumerable<dbModels.StanKwoty>? dbModels) => dbModels?.Select(x => Convert(x))
                                                                                                          .Where(x => x != null)
                                                                                                          .ToArray();
    }
}
