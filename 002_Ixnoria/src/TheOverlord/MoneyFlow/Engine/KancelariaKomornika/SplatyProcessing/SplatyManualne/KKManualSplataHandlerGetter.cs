/*
 * Resolves the manual payment handler for a numeric settlement kind, 1 to 4 as listed below. It
 * looks up the handler interface for the kind and asks the DependencyManager for an instance.
 * Whether callers get a fresh or a shared instance depends on how the manager registers those
 * interfaces.
 */
using System;
using System.Collections.Generic;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.DependencyManagement;

using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne.SingleTypeHandlers;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne;

/// <summary>
/// Rodzaje rozliczeń:
/// 1 = Nieoprocentowane
/// 2 = Kwoty jako Odsetki i Oprocentowane
/// 3 = Odsetki od kwoty
/// 4 = Oprocentowane
/// </summary>
internal class KKManualSplataHandlerGetter(DependencyManager manager) : IKKManualSplataHandlerGetter
{
    /// <summary>
    /// Static table of factories that take the manager as an argument, so one table serves every
    /// getter instance without capturing any particular manager.
    /// </summary>
    private static readonly Dictionary<int, System.Func<DependencyManager, IKKManualSplataHandler>> DIC = new()
    {
        { 1, (m) => Get<IKKManualSplataHandlerNieoprocentowane>(m) },
        { 2, (m) => Get<IKKManualSplataHandlerKwotaJakoOdsetkiAndOprocentowane>(m) },
        { 3, (m) => Get<IKKManualSplataHandlerOdsetkiOdKwoty>(m) },
        { 4, (m) => Get<IKKManualSplataHandlerOprocentowane>(m) },
    };

    private readonly DependencyManager _manager = manager;

    public IKKManualSplataHandler GetHandler(int kol)
    {
        // Any other kind, for example 0 or 5, fails here with an ArgumentException naming the
        // kind, instead of a KeyNotFoundException from the lookup below.
        if (!DIC.ContainsKey(kol)) { throw new ArgumentException($"Rodzaj rozliczenia '{kol}' nie jest obsługiwany przez KKManualSplataHandler."); }

        return DIC[kol](_manager);
    }

    /// <summary>
    /// Returns the resolved instance as the common IKKManualSplataHandler so that all table entries
    /// share one delegate type.
    /// </summary>
    private static IKKManualSplataHandler Get<T>(DependencyManager manager)
        where T : class, IKKManualSplataHandler
    {
        return manager.GetInstance<T>();
    }
}
