/*
 * Declares an internal contract that builds a List<KSQLSplataRoszczen> from three arrays and
 * dataPracy.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLSplataRoszczenProcessor
    {
        /// <summary>
        /// The second parameter is named Kwoty with a capital letter, so callers using named
        /// arguments must spell it exactly that way.
        /// </summary>
        List<KSQLSplataRoszczen> Processing( KSQLNaleznoscKsp [] kspNaleznosci,
            KSQLKwotaKsp [] Kwoty, KSQLKspWplacajacy [] kspWplatajacy, DateTime dataPracy );
    }
}
