/*
 * Declares an internal contract with one void step that takes a KSQLSplataRoszczen and a
 * KSQLSwiadczeniaContext.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
 

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLRozliczSplateProcessor
    {
        void Processing(KSQLSplataRoszczen splata, KSQLSwiadczeniaContext context);
    }
}
