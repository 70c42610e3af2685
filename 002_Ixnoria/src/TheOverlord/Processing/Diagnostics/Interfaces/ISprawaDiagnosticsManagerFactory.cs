/*
 * Builds an ISprawaDiagnosticsManager for one sprawa id and SygnaturaSprawy, and the
 * runDiagnostics flag is passed in with them.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;

namespace Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

internal interface ISprawaDiagnosticsManagerFactory
{
    ISprawaDiagnosticsManager CreateSprawaDiagnosticsManager(int idSprawy, SygnaturaSprawy sygnatura, bool runDiagnostics);
}
