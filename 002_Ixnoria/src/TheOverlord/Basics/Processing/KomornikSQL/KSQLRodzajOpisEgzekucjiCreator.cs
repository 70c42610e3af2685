/*
 * Wraps a case's KSQL execution-kind records in one RodzajOpisEgzekucji. Each record's code is
 * converted with KSQLCommonEnumConverters.GetRodzajEgzekucji, and input order is kept.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL;

internal class KSQLRodzajOpisEgzekucjiCreator : IKSQLRodzajOpisEgzekucjiCreator
{
    public RodzajOpisEgzekucji? CreateRodzajOpisEgzekucji(IEnumerable<KSQLRodzajEgzekucji> rodzaje)
    {
        // A null input gives null, while an empty input gives an object with an empty list.
        return rodzaje is null ? null : new RodzajOpisEgzekucji()
        {
            RodzajeEgzekucji = rodzaje.Select(rodzaj => KSQLCommonEnumConverters.GetRodzajEgzekucji(rodzaj.RodzajEgzekucji)).ToList(),
        };
    }
}
