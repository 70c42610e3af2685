/*
 * Declares how a StatusSprawy is built from two nullable stan codes, a required dataWszczecia and
 * a sequence of KSQLZmianaStanuSprawy.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLStatusSprawyCreator
    {
        public StatusSprawy CreateStatusSprawy(int? stanGlownySprawy, int? stanDodatkowySprawy, DateTime dataWszczecia, IEnumerable<KSQLZmianaStanuSprawy> zmianyStatusu);
    }
}
