/*
 * Declares an internal contract that turns an array of KSQLKwota into a List<KSQLRoszczenia> for a
 * given dataPracy.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLRoszczeniaProcessor
    {
        List<KSQLRoszczenia> Processing(KSQLKwota[] kwoty, DateTime dataPracy);
    }
}
