/*
 * Declares how one RodzajOpisEgzekucji is built from a whole sequence of KSQLRodzajEgzekucji,
 * where the KK variant takes a single KKOpisRoszczenia.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLRodzajOpisEgzekucjiCreator
    {
        public RodzajOpisEgzekucji CreateRodzajOpisEgzekucji(IEnumerable<KSQLRodzajEgzekucji> rodzaje);
    }
}
