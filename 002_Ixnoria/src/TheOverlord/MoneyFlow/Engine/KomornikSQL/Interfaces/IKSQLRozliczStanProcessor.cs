/*
 * Declares an internal contract with a single void step that takes two state arrays, four lists
 * and a work date.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
 

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLRozliczStanProcessor
    {
        /// <summary>
        /// Returns nothing, so results can only take effect through side effects, such as changes
        /// to the passed lists or their items.
        /// </summary>
        void Processing(
            KSQLStanKwoty[] stanKwoty,
            KSQLStanRaty[] stanRaty,
            List<KSQLRoszczenia> roszczenia,
            List<KSQLSplataRoszczen> splataRoszczen,
            List<KSQLRoszczeniaKmp> roszczeniaKmp,
            List<KSQLSplataRoszczenKmp> splataRoszczenKmp,
            DateTime dataPracy);
    }
}
