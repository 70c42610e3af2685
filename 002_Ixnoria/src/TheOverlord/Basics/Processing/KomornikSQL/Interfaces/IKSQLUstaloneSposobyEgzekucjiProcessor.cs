/*
 * Declares how a sequence of DAL SposobEgzekucji models becomes an ESposobEgzekucji array, where
 * the KK variant parses one string into a List.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLUstaloneSposobyEgzekucjiProcessor
    {
        public ESposobEgzekucji[] Convert(IEnumerable<SposobEgzekucji> sposobyRaw);
    }
}
