/*
 * Declares an internal contract that produces a List<KSQLZaliczki> from several KSQL arrays and a
 * work date.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
 

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLZaliczkiProcessor
    {
        /// <summary>
        /// wplataUnits is the only parameter passed as a List rather than an array, so it can grow
        /// or shrink during the call.
        /// </summary>
        List<KSQLZaliczki> Processing( KSQLKsiegaPieniezna [] ksp, KSQLNaleznoscKsp [] kspNaleznosci,
            DateTime datapracy, KSQLUczestnik [] wierzyciel,
            KSQLKspWplacajacy [] kspWplacajacy, List<WplataUnit> wplataUnits );
    }
}
