/*
 * Declares how a List of StanSprawyChange is built from dataWszczecia and KSQLZmianaStanuSprawy
 * entries, in the same shape as the KK counterpart.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using System;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLHistoriaZmianStanuSprawyCreator
    {
        public List<StanSprawyChange> CreateHistoriaZmianStanuSprawy(DateTime dataWszczecia, IEnumerable<KSQLZmianaStanuSprawy> zmianyStatusu);
    }
}
