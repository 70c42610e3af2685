/*
 * Reduces one DiagnosticsData into Statistics in a single call.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;


namespace Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

internal interface IStatisticsCalculationsManager
{
    Statistics GetStatistics(DiagnosticsData data);
}
