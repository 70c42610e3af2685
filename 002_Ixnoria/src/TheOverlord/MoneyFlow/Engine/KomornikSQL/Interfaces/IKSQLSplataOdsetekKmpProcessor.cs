/*
 * Declares an internal one-method contract that takes a KSQLSplataRoszczenKmp and a
 * KSQLSwiadczeniaContext and returns nothing.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLSplataOdsetekKmpProcessor
    {
        void Processing(KSQLSplataRoszczenKmp splataRoszczenKmp, KSQLSwiadczeniaContext context);
    }
}
