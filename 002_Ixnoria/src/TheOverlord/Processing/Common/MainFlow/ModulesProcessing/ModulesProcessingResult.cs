using Ixnoria.Common.Shared.DataContainers;
using System;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing;

/// <summary>
/// Wynik przetworzenia danych wszystkich modułów
/// </summary>
internal class ModulesProcessingResult(Sprawa[] sprawy, AggregateException exception)
{
    /// <summary>
    /// Gdy błąd nastąpił przed załadowaniem, wtedy null. 
    /// </summary>
    public Sprawa[] Sprawy => sprawy;

    /// <summary>
    /// Holds the errors collected while processing the modules, together with whatever cases were
    /// produced.
    /// </summary>
    public AggregateException Exception => exception;
}
