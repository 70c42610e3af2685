/*
 * Turns database NaleznoscKsp rows into KSQLNaleznoscKsp containers, singly or as an array without
 * the null entries, and a null input of either kind returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    public class KSQLNaleznoscKspTranslator
    {
        public KSQLNaleznoscKsp Convert(NaleznoscKsp dbModel)
        {
            if (dbModel is null)
                return null;

            // Several fields change names: ID goes to Ident, IdObcy to IdKwoty and DataKsp to
            // DataKsiegowania, so a search by the source name will miss these properties.
            return new KSQLNaleznoscKsp
            {
                Ident = dbModel.ID,
                IdKwoty = dbModel.IdObcy,
                DataKsiegowania = dbModel.DataKsp,
                IdKsp = dbModel.IdKsp,
                Kwota = dbModel.Kwota,
                Odsetki = dbModel.Odsetki,
                TypKwoty = dbModel.TypKwoty,
            };
        }

        public KSQLNaleznoscKsp[] Convert(IEnumerable<NaleznoscKsp> dbModels)
        {
            if (dbModels is null)
                return null;

            return dbModels.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }
    }
}
