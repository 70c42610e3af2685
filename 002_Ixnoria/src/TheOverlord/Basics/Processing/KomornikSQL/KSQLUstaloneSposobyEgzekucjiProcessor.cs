/*
 * Maps raw SposobEgzekucji rows to ESposobEgzekucji values with
 * KSQLCommonEnumConverters.GetSposobEgzekucjiForSprawa and returns them as an array.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL
{
    internal class KSQLUstaloneSposobyEgzekucjiProcessor : IKSQLUstaloneSposobyEgzekucjiProcessor
    {
        public ESposobEgzekucji[] Convert(IEnumerable<SposobEgzekucji> sposobyRaw)
        {
            // A null input gives null. Distinct collapses rows whose raw values map to the same
            // enum value.
            return sposobyRaw?
                .Select(sposob => KSQLCommonEnumConverters.GetSposobEgzekucjiForSprawa(sposob.SposobEgzekucji1))
                .Distinct()
                .ToArray();
        }
    }
}
