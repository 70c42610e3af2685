/*
 * Declares an internal contract with two void overloads that work on a KSQLSwiadczeniaContext
 * between dataStart and dataEnd.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLPrzedzialyProcessor
    {
        /// <summary>
        /// The last argument is optional, so a call with only the context and the two dates binds
        /// to this overload.
        /// </summary>
        void Processing(
            KSQLSwiadczeniaContext context,
            DateTime dataStart,
            DateTime dataEnd,
            Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL.KSQLRoszczenia roszczenieOprocentowanieSkarbowe = null
        );

        /// <summary>
        /// sprawaKmp has no default here, so passing a bool as the fourth argument selects this
        /// overload.
        /// </summary>
        void Processing(
            KSQLSwiadczeniaContext context,
            DateTime dataStart,
            DateTime dataEnd,
            bool sprawaKmp
        );
    }
}
