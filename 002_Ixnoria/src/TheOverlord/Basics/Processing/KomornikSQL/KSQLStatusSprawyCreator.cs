/*
 * Assembles a StatusSprawy from raw KomornikSQL values by handing work to two injected
 * collaborators. The history creator builds HistoriaZmianStanuSprawy from the start date and the
 * change records, and the state processor maps each of the two state codes. The change records are
 * read again afterwards to pick DataPrawomocnosci.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL
{
    internal class KSQLStatusSprawyCreator : IKSQLStatusSprawyCreator
    {
        private readonly IKSQLHistoriaZmianStanuSprawyCreator _historiaZmianStanuSprawyCreator;
        private readonly IKSQLStanSprawyProcessor _stanSprawyGetter;

        public KSQLStatusSprawyCreator(IKSQLHistoriaZmianStanuSprawyCreator historiaZmianStanuSprawyCreator, IKSQLStanSprawyProcessor stanSprawyGetter)
        {
            _historiaZmianStanuSprawyCreator = historiaZmianStanuSprawyCreator;
            _stanSprawyGetter = stanSprawyGetter;
        }

        public StatusSprawy CreateStatusSprawy(int? stanGlownySprawy, int? stanDodatkowySprawy, DateTime dataWszczecia, IEnumerable<KSQLZmianaStanuSprawy>? zmianyStatusu)
        {
            var zmianyStan = _historiaZmianStanuSprawyCreator.CreateHistoriaZmianStanuSprawy(dataWszczecia, zmianyStatusu);

            // Null state codes are looked up as 0. DataPrawomocnosci is the first non-null value
            // in the records' order, or null when zmianyStatusu is null or no record has one; for
            // example, records holding null, d1 and d2 give d1.
            var result = new StatusSprawy()
            {
                StanGlownySprawy_FromDB = _stanSprawyGetter.GetStanSprawy(stanGlownySprawy ?? 0),
                StanDodatkowySprawy_FromDB = _stanSprawyGetter.GetStanSprawy(stanDodatkowySprawy ?? 0),

                HistoriaZmianStanuSprawy = zmianyStan,

                DataPrawomocnosci = zmianyStatusu?.Where(x => x.DataPrawomocnosci != null).Select(x => x.DataPrawomocnosci).FirstOrDefault()
            };

            return result;
        }
    }
}
