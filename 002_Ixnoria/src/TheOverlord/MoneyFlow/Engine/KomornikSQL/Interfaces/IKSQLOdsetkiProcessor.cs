/*
 * Declares an internal contract that processes a date range over a KSQLSwiadczeniaContext.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLOdsetkiProcessor
    {
        /// <summary>
        /// sprawaKmp defaults to false and roszczeniePojedyncze defaults to null, so the shortest
        /// call passes only the context and both dates.
        /// </summary>
        void Processing(KSQLSwiadczeniaContext context, DateTime dataStart, DateTime dataEnd, bool sprawaKmp = false, KSQLRoszczenia roszczeniePojedyncze = null);
    }
}
