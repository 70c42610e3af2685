namespace Ixnoria.Overlord.Processor.KSQL;

/// <summary>
/// Names of the KSQL tables the handlers name in their SQL and [UsedTables].
/// </summary>
internal static class Tables
{
    public const string Ksp = "ksp";
    public const string KspWplacajacy = "ksp_wplacajacy";
    public const string KosztWKsp = "koszt_w_ksp";
    public const string Sprawa = "sprawa";
    public const string Czynnosc = "czynnosc";
}
