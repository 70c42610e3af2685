/*
 * Per-sprawa diagnostics: StartMeasuring, then AddMeasurement for each EMeasurementType stage,
 * AttachSprawa or MarkAsBrokenSprawa, StopAndAddMeasurementForEntireSprawa, and finally
 * ExtractDiagnosticsData, which may return null.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;

using System;

namespace Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

internal interface ISprawaDiagnosticsManager
{
    void AddMeasurement(EMeasurementType type);
    void StopAndAddMeasurementForEntireSprawa();
    void AttachSprawa(Sprawa sprawa);
    SprawaDiagnostics? ExtractDiagnosticsData();

    void MarkAsBrokenSprawa(Exception ex);

    void StartMeasuring();
}
