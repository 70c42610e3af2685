/*
 * Adds a WplataUnit factory to the handler base. Every unit built through GetWplata carries the
 * single payment type that the subclass reports from GetHandledSplataType.
 */
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing;

internal abstract class KKSplataHandlerWithSingleTypeBase(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator) : KKSplataHandlerBase(logManager)
{
    private readonly IKKWplataUnitGenerator _wplataUnitGenerator = wplataUnitGenerator;

    protected abstract ERodzajWplaty GetHandledSplataType();

    /// <summary>
    /// kwota is passed separately because a handler may split one payment across several claims.
    /// The SplataRoszczenia supplies the date, ids, Ksp and porta data, not the amount.
    /// </summary>
    protected WplataUnit GetWplata(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, decimal kwota, KKOsoba dlaKogoHajs, string odKogoPieniadzeNazwaRazem)
    {
        return _wplataUnitGenerator.Generate(context, splataDluznika, kwota, dlaKogoHajs, odKogoPieniadzeNazwaRazem, GetHandledSplataType());
    }
}
