using System;
using System.Collections.Generic;
using System.Diagnostics;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

namespace Ixnoria.TheOverlord.Processing.Diagnostics;

/// <summary>
/// Times the modules of one case: each measurement covers the time since the previous one. When
/// diagnostics are off it records nothing and extracts null.
/// </summary>
internal class SprawaDiagnosticsManager : ISprawaDiagnosticsManager
{
    private readonly int _idSprawy;
    private readonly SygnaturaSprawy _sygnatura;
    private readonly bool _isActive;
    private readonly Stopwatch _entireSprawaWatch = new();
    /// <summary>
    /// Restarted at each measurement, so each entry holds only the time since the previous one.
    /// Marks at 40 ms and 100 ms give 40 and 60.
    /// </summary>
    private readonly Stopwatch _stepWatch = new();
    private readonly List<Measurement> _measurements = new();
    private Sprawa _sprawa;
    private Exception _exception;

    public SprawaDiagnosticsManager(int idSprawy, SygnaturaSprawy sygnatura, bool isActive)
    {
        _idSprawy = idSprawy;
        _sygnatura = sygnatura;
        _isActive = isActive;
    }

    public void StartMeasuring()
    {
        if (!_isActive)
            return;

        _entireSprawaWatch.Restart();
        _stepWatch.Restart();
    }

    public void AddMeasurement(EMeasurementType type)
    {
        if (!_isActive)
            return;

        _measurements.Add(new Measurement() { Type = type, Miliseconds = _stepWatch.ElapsedMilliseconds });
        _stepWatch.Restart();
    }

    /// <summary>
    /// Adds no Measurement despite the name. The total is read from _entireSprawaWatch at
    /// extraction. This also runs when inactive, where the watches stay at zero.
    /// </summary>
    public void StopAndAddMeasurementForEntireSprawa()
    {
        _entireSprawaWatch.Stop();
        _stepWatch.Stop();
    }

    /// <summary>
    /// Stored even when inactive, but only extraction uses it, and extraction gives null then.
    /// </summary>
    public void AttachSprawa(Sprawa sprawa) => _sprawa = sprawa;

    public void MarkAsBrokenSprawa(Exception ex) => _exception = ex;

    /// <summary>
    /// If stop was not called first, the total is read from a watch still running.
    /// </summary>
    public SprawaDiagnostics? ExtractDiagnosticsData()
    {
        if (!_isActive)
            return null;

        // IsBrokenSprawa is true exactly when an exception was attached.
        return new SprawaDiagnostics(_idSprawy, _sygnatura)
        {
            Sprawa = _sprawa,
            Measurements = _measurements.ToArray(),
            EntireSprawaElapsedMiliseconds = _entireSprawaWatch.ElapsedMilliseconds,
            IsBrokenSprawa = _exception != null,
            Exception = _exception,
            ParsedException = _exception?.ToString(),
        };
    }
}

/// <summary>
/// Creates the per-case diagnostics manager.
/// </summary>
internal class SprawaDiagnosticsManagerFactory : ISprawaDiagnosticsManagerFactory
{
    public ISprawaDiagnosticsManager CreateSprawaDiagnosticsManager(int idSprawy, SygnaturaSprawy sygnatura, bool runDiagnostics)
        => new SprawaDiagnosticsManager(idSprawy, sygnatura, runDiagnostics);
}
