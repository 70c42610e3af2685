/*
 * Builds a case's state-change history. Each raw change is mapped to a StanSprawyChange whose
 * state comes from the injected state processor, and the list is ordered by change date. A
 * generated opening entry is then put in front unless the earliest mapped entry already has the
 * Nie_zamknieta_AKA_zalozona state.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.Common.Shared.Abstractions.Enums;
using System.Collections.Generic;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal class KKHistoriaZmianStanuSprawyCreator : IKKHistoriaZmianStanuSprawyCreator
    {
        private readonly IKKStanSprawyProcessor _stanSprawyGetter;

        public KKHistoriaZmianStanuSprawyCreator(IKKStanSprawyProcessor stanSprawyGetter)
        {
            _stanSprawyGetter = stanSprawyGetter; 
        }

        public List<StanSprawyChange> CreateHistoriaZmianStanuSprawy(DateTime dataWszczecia, IEnumerable<KKZmianaStanuSprawy> zmianyStatusu)
        {
            // A null input returns null rather than an empty list, so callers must handle null. An
            // empty input still yields a one-item list holding only the generated start entry.
            if (zmianyStatusu == null) return null;

            var history = zmianyStatusu?
                .Select(x => new StanSprawyChange
                {
                    DataZmiany = x.DataZmiany,
                    ID = x.ID,
                    NewStanSprawy = _stanSprawyGetter.GetStanSprawy(x.NewSposobZamkniecia ?? 0) 
                })
                .OrderBy(x => x.DataZmiany)
                .ToList() 
                ?? new List<StanSprawyChange>();

            var firstStatus = history.FirstOrDefault();

            if (history.Count == 0 || firstStatus == null || firstStatus.NewStanSprawy != EStanSprawy.Nie_zamknieta_AKA_zalozona) //Pierwszy StanSprawy to ten, który mamy ustalony na start, bez względu na dalszą historię zmian. 
            {
                // The generated entry carries ID -1 and the initiation date. It is added after
                // sorting, so it stays first even if dataWszczecia falls after a recorded change.
                var startStatus = new StanSprawyChange()
                {
                    DataZmiany = dataWszczecia,
                    ID = -1,
                    NewStanSprawy = EStanSprawy.Nie_zamknieta_AKA_zalozona,
                };
                // The start entry is inserted at the front, so the history opens with it.
                history.Insert(0, startStatus);
            }
                
            return history;
        }
    }
}
