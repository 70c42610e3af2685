/*
 * Labels the per-sprawa stages that ISprawaDiagnosticsManager.AddMeasurement records.
 */
namespace Ixnoria.TheOverlord.Processing.Diagnostics.Data;

public enum EMeasurementType
{
    UczestnicySprawy,
    SprawaBasicData,
    MoneyFlowData,
    KosztyEgzekucji,
    CzynnosciPismaSkanyKoperty,
    SynergyManager,
    Postprocessing
}
