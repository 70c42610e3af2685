/*
 * Declares an internal contract that builds a List<KSQLRoszczeniaKmp> from three input arrays and
 * a work date.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
 

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLRoszczeniaKmpProcessor
    {
        /// <summary>
        /// The context is passed last alongside the arrays, so implementations can read it or
        /// update it while building the list.
        /// </summary>
        List<KSQLRoszczeniaKmp> Processing( KSQLRata[] rata, KSQLOdsetkiAlim[] odsetkiAlim, KSQLRataSprawa[] rataSprawa, DateTime dataPracy, KSQLSwiadczeniaContext context );
    }
}
