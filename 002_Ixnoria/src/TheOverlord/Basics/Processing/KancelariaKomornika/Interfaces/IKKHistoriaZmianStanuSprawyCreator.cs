/*
 * Declares how a List of StanSprawyChange records is built from a dataWszczecia date and a
 * sequence of KKZmianaStanuSprawy entries.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using System;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKHistoriaZmianStanuSprawyCreator
    {
        public List<StanSprawyChange> CreateHistoriaZmianStanuSprawy(DateTime dataWszczecia, IEnumerable<KKZmianaStanuSprawy> zmianyStatusu);
    }
}
