/*
 * Turns collected diagnostics into summary statistics: average, median, longest and shortest
 * elapsed milliseconds for processed Sprawy, for download operations and for each measurement
 * type. GetStatistics groups measurements by type and feeds each time series through the
 * GetSrednia, GetMediana, SafeMax and SafeMin helpers. It then keeps every entry whose time equals
 * the max or min. Every helper returns -1 for an empty series, so an empty input list yields -1
 * figures and empty extreme-entry arrays.
 */
using Ixnoria.TheOverlord.Configuration.ModuleSettings;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;
using System.Linq;

namespace Ixnoria.TheOverlord.Processing.Diagnostics
{
  internal class StatisticsCalculationsManager : IStatisticsCalculationsManager
  {
    private static readonly int DOWNLOADING_DATA_PORTION = Defaults.DOWNLOADING_DATA_PORTION;

    public Statistics GetStatistics(DiagnosticsData data)
    {
      // Flattens the measurements of all Sprawy and groups them by Type. Only types that actually
      // occur get a group, so each resulting array holds at least one measurement.
      var measurementsForEavery = data.ProcessedSprawy
        .SelectMany(x => x.Measurements)
        .ToLookup(x => x.Type)
        .Select(x => (Type: x.Key, Measurements: x.ToArray()))
        .ToArray();

      var measurements = measurementsForEavery
        .Select(x => GetSingleModuleMeasurement(x.Type, x.Measurements))
        .ToArray();
      var averageSprawaTime = GetSrednia(data.ProcessedSprawy
        .Select(x => x.EntireSprawaElapsedMiliseconds));
      var mediumSprawaTime = GetMediana(data.ProcessedSprawy
        .Select(x => x.EntireSprawaElapsedMiliseconds));
      var longestSprawaTime = SafeMax(data.ProcessedSprawy
        .Select(x => x.EntireSprawaElapsedMiliseconds));
      var shortestSprawaTime = SafeMin(data.ProcessedSprawy
        .Select(x => x.EntireSprawaElapsedMiliseconds));
      // Equality with the maximum keeps every tied entry, so this can hold several items. With no
      // Sprawy the maximum is -1 and this array is empty.
      var longestSprawaDiagnostics = data.ProcessedSprawy
        .Where(x => x.EntireSprawaElapsedMiliseconds == longestSprawaTime)
        .ToArray();
      var shortesSprawaDiagnostics = data.ProcessedSprawy
        .Where(x => x.EntireSprawaElapsedMiliseconds == shortestSprawaTime)
        .ToArray();
      var averageDownloadingTime = GetSrednia(data.DownloadingDiagnosticsData
         .Select(x => x.EntireOperationMiliseconds));
      var mediumDownloadingTime = GetMediana(data.DownloadingDiagnosticsData
        .Select(x => x.EntireOperationMiliseconds));
      var longestDownloadingTime = SafeMax(data.DownloadingDiagnosticsData
         .Select(x => x.EntireOperationMiliseconds));
      var shortestDownloadingTime = SafeMin(data.DownloadingDiagnosticsData
        .Select(x => x.EntireOperationMiliseconds));
      // Reported as the configured default, not derived from the diagnostics data.
      var downloadingDataPortion = DOWNLOADING_DATA_PORTION;
      var longestDownloadingDiagnostics = data.DownloadingDiagnosticsData
        .Where(x => x.EntireOperationMiliseconds == longestDownloadingTime)
        .ToArray();
      var shortesDownloadingDiagnostics = data.DownloadingDiagnosticsData
        .Where(x => x.EntireOperationMiliseconds == shortestDownloadingTime)
        .ToArray();

      var toReturn = new Statistics(
        averageSprawaTime,
        mediumSprawaTime,
        longestSprawaTime,
        shortestSprawaTime,
        averageDownloadingTime,
        mediumDownloadingTime,
        longestDownloadingTime,
        shortestDownloadingTime,
        downloadingDataPortion,
        longestSprawaDiagnostics,
        shortesSprawaDiagnostics,
        longestDownloadingDiagnostics,
        shortesDownloadingDiagnostics,
        measurements.ToArray());

      return toReturn;
    }

    /// <summary>
    /// Materialised first so Count and Sum don't enumerate the source twice. Integer division
    /// truncates: times 3 and 4 give 7 / 2 = 3.
    /// </summary>
    private long GetSrednia(System.Collections.Generic.IEnumerable<long> input)
    {
      input = input.ToArray();

      if (input.Count() == 0)
        return -1;

      return input.Sum(x => x) / input.Count();
    }

    /// <summary>
    /// Takes the element at index Length / 2 with no averaging of the two middle values. For
    /// 1,2,3,4 this picks index 2, i.e. 3; for 9,1,5 sorted to 1,5,9 it picks 5.
    /// </summary>
    private long GetMediana(System.Collections.Generic.IEnumerable<long> input)
    {
      var ordered = input.OrderBy(x => x).ToArray();

      if (ordered.Length == 0)
        return -1;

      var value = ordered[ordered.Length / 2];

      return value;
    }

    /// <summary>
    /// Called once per grouped type with a non-empty array, so the -1 empty-input results of the
    /// helpers cannot appear here.
    /// </summary>
    private StatisticsMeasurement GetSingleModuleMeasurement(
      EMeasurementType type,
      Measurement[] measurements)
    {
      var averageTime = GetSrednia(measurements.Select(x => x.Miliseconds));

      var mediumTime = GetMediana(measurements.Select(x => x.Miliseconds));

      var longestTime = SafeMax(measurements.Select(x => x.Miliseconds));

      var shortestTime = SafeMin(measurements.Select(x => x.Miliseconds));

      var longestMeasurements = measurements.Where(x => x.Miliseconds == longestTime)
        .ToArray();

      var shortestMeasurements = measurements.Where(x => x.Miliseconds == shortestTime)
        .ToArray();

      var toReturn = new StatisticsMeasurement(
        type,
        averageTime,
        mediumTime,
        longestTime,
        shortestTime,
        longestMeasurements,
        shortestMeasurements);

      return toReturn;
    }

    /// <summary>
    /// Converted to an array so the emptiness check and Max share one enumeration. -1 stands in for
    /// the maximum of an empty series instead of the exception Max would throw.
    /// </summary>
    private long SafeMax(System.Collections.Generic.IEnumerable<long> input)
    {
      input = input.ToArray();

      if (input.Count() == 0)
        return -1;

      return input.Max();
    }

    /// <summary>
    /// Mirrors SafeMax, returning -1 for an empty series instead of letting Min throw.
    /// </summary>
    private long SafeMin(System.Collections.Generic.IEnumerable<long> input)
    {
      input = input.ToArray();

      if (input.Count() == 0)
        return -1;

      return input.Min();
    }
  }
}
