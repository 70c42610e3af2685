/*
 * Declares how a StatusSprawy is built from a nullable sposobZamkniecia and dataZawieszenia, a
 * required dataWszczecia, and a sequence of KKZmianaStanuSprawy.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using System;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKStatusSprawyCreator
    {
        public StatusSprawy CreateStatusSprawy(int? sposobZamkniecia, DateTime? dataZawieszenia, DateTime dataWszczecia, IEnumerable<KKZmianaStanuSprawy> zmianyStatusu);
    }
}
