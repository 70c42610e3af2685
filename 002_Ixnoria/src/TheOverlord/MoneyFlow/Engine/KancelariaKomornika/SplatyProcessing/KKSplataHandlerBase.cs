/*
 * Shared base for payment handlers. The public HandleSplata only forwards to the subclass's
 * HandleSplataINTERNAL. Each handler holds the log manager it was given and a SwiadczeniaHelper it
 * creates for itself. The money recipient counts as the creditor unless a subclass overrides
 * IsOdbiorcaPieniedzyWierzyciel.
 */
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
using Ixnoria.TheOverlord.MoneyFlow.Logging;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing;

internal abstract class KKSplataHandlerBase : IKKSplataHandler
{
    /// <summary>
    /// Name of the concrete handler, written to the money-flow log.
    /// </summary>
    protected string ClassName => GetType().Name;

    protected readonly ILogManager _logManager;
    protected readonly SwiadczeniaHelper _helper;

    protected KKSplataHandlerBase(ILogManager logManager)
    {
        _logManager = logManager;
        _helper = new SwiadczeniaHelper();
    }

    public void HandleSplata(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
    {
        HandleSplataINTERNAL(context, splataDluznika, dlaKogoHajs, odKogoHajsNazwaRazem);
    }

    protected abstract void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem);

    /// <summary>
    /// Default answer for every handler that does not override it.
    /// </summary>
    public virtual bool IsOdbiorcaPieniedzyWierzyciel()
    {
        return true;
    }
}
