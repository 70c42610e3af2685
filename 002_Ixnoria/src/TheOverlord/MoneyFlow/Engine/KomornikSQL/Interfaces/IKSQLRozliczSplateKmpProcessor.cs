/*
 * Declares an internal contract with two members: a void step that applies a KSQLSplataRoszczenKmp
 * against the context, and a method that returns a decimal.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLRozliczSplateKmpProcessor
    {
        void Processing(KSQLSplataRoszczenKmp splataRoszczenKmp, KSQLSwiadczeniaContext context );
        /// <summary>
        /// Works only from the KSQLRoszczeniaKmp list and kwotaNadplaty, without any context, and
        /// returns a decimal.
        /// </summary>
        decimal RozliczNadplate( List<KSQLRoszczeniaKmp> roszczeniaKmp, decimal kwotaNadplaty );
    }
}
