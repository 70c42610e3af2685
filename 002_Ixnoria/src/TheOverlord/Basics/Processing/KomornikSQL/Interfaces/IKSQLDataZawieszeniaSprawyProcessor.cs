/*
 * Declares how a nullable date is picked from a sequence of KSQLZmianaStanuSprawy, so null stays a
 * possible result.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using System;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLDataZawieszeniaSprawyProcessor
    {
        public DateTime? GetDate(IEnumerable<KSQLZmianaStanuSprawy> zmianyStatusow);
    }
}
