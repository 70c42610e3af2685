/*
 * Declares an internal contract with two void steps, each of which takes a
 * SwiadczenieDoWyegzekwowania.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using PDC = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using Ixnoria.Common.Shared.DataContainers;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLSwiadczeniaKwoty
    {
        /// <summary>
        /// Takes the context, so implementations can draw their data from it.
        /// </summary>
        void ProcessKwoty( SwiadczenieDoWyegzekwowania swiadczenia, KSQLSwiadczeniaContext context );
        /// <summary>
        /// Receives both the KSQLRoszczenia and the KSQLRoszczeniaKmp lists together with an
        /// ETypSprawy, which is not nullable here.
        /// </summary>
        void ProcessKwotyNalezne( List<KSQLRoszczenia> roszczenia, List<KSQLRoszczeniaKmp> roszczeniaKmp, SwiadczenieDoWyegzekwowania swiadczenia, ETypSprawy typSprawy );
    }
}
