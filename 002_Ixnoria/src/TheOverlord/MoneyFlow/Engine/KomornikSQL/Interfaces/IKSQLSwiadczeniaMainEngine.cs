/*
 * Declares an internal contract that maps one KSQLSwiadczeniaInput to a
 * SwiadczenieDoWyegzekwowania.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
 

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLSwiadczeniaMainEngine
    {
        SwiadczenieDoWyegzekwowania GetValue(KSQLSwiadczeniaInput input);
    }
}
