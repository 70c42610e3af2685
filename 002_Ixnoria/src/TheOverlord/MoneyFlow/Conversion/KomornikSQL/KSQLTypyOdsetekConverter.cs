/*
 * Maps database TypyOdsetek records onto public KSQLTypyOdsetek containers, sending ID to Ident
 * and copying Nazwa, Numer and Skarbowe by name; the sequence overload runs the single-item
 * Convert per element.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using dbModels = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using publicModels = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    public class KSQLTypyOdsetekConverter
    {
        public publicModels.KSQLTypyOdsetek? Convert(dbModels.TypyOdsetek? dbMoedel)
        {
            publicModels.KSQLTypyOdsetek? publicModel = null;

            // A null dbMoedel returns null instead of an empty container.
            if (dbMoedel != null)
            {
                publicModel = new publicModels.KSQLTypyOdsetek()
                {
                    Ident = dbMoedel.ID,
                    Nazwa = dbMoedel.Nazwa,
                    Numer = dbMoedel.Numer,
                    Skarbowe = dbMoedel.Skarbowe
                };
            }

            return publicModel;
        }

        /// <summary>
        /// Null input yields null; each element goes through the single-item Convert and null
        /// results are removed, so the returned array keeps the input order.
        /// </summary>
        public publicModels.KSQLTypyOdsetek[]? Convert(IEnumerable<dbModels.TypyOdsetek>? dbModels) => dbModels?.Select(x => Convert(x))
                                                                                                                               .Where(x => x != null)
                                                                                                                               .ToArray();
    }
}
