/*
 * Builds KSQLOprocentowanie rate periods from TabelaOdsetkowa rows by copying the start date, rate
 * and type, and the array overload converts each row and drops nulls.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLOprocentowanieConverter
    {
        #region Methods

        public KSQLOprocentowanie Convert(TabelaOdsetkowa dbMoedel)
        {
            if (dbMoedel is null)
                return null;

            KSQLOprocentowanie container;
            // A row with no DataKoncowa gets DateTime.Now, the local clock at the moment of the
            // call, so converting the same row twice can give two different DataDo values.
            container = new KSQLOprocentowanie
            {
                DataOd = dbMoedel.DataPoczatkowa,
                DataDo = dbMoedel.DataKoncowa ?? DateTime.Now,
                Procent = dbMoedel.StopaProcentowa,
                RodzajOprocentowania = dbMoedel.Typ,
            };

            return container;
        }

        public KSQLOprocentowanie[] Convert(IEnumerable<TabelaOdsetkowa> dbModels)
        {
            if (dbModels is null)
                return null;

            return dbModels.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }
        #endregion
    }
}
