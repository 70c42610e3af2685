/*
 * Builds a case status from its closing method, suspension date, start date and recorded state
 * changes. The history creator builds the change history, and the state processor supplies the
 * main state unless a suspension date is present. Only the main state from the database and the
 * history are filled here. Every processed field, secondary state, amount and finality date is
 * left null.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal class KKStatusSprawyCreator : IKKStatusSprawyCreator
    {
        readonly IKKHistoriaZmianStanuSprawyCreator _historiaZmianStanuSprawyCreator;
        readonly IKKStanSprawyProcessor _stanSprawyGetter;

        public KKStatusSprawyCreator(IKKHistoriaZmianStanuSprawyCreator historiaZmianStanuSprawyCreator,
            IKKStanSprawyProcessor stanSprawyGetter)
        {
            _historiaZmianStanuSprawyCreator = historiaZmianStanuSprawyCreator;
            _stanSprawyGetter = stanSprawyGetter;
        }

        public StatusSprawy CreateStatusSprawy(int? sposobZamkniecia,
            DateTime? dataZawieszenia,
            DateTime dataWszczecia,
            IEnumerable<KKZmianaStanuSprawy> zmianyStatusu)
        {
            // A missing closing method is treated as 0 before conversion, so null and a stored 0
            // map to the same state.
            var sposobZam = sposobZamkniecia ?? 0;

            var historiaZmianStanuSprawy = _historiaZmianStanuSprawyCreator.
                CreateHistoriaZmianStanuSprawy(dataWszczecia, zmianyStatusu);

            // A suspension date takes precedence over the closing method. Any dataZawieszenia
            // value gives Zawieszona even when sposobZamkniecia is set, and the state processor is
            // not called in that case.
            return new StatusSprawy()
            {
                StanGlownySprawy_FromDB = dataZawieszenia.HasValue ? EStanSprawy.Zawieszona : _stanSprawyGetter.GetStanSprawy(sposobZam),
                StanGlownySprawy_Processed = null,
                StanDodatkowySprawy_FromDB = null,
                StanDodatkowySprawy_Processed = null,
                KwotaPrzekazanaWierzycielowiEgzekucjaCzesciowoBezskuteczna = null,
                HistoriaZmianStanuSprawy = historiaZmianStanuSprawy,
                DataPrawomocnosci = null,
            };
        }
    }
}
