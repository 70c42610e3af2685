namespace Ixnoria.Overlord.Processor.KK;

/// <summary>
/// KK table names for SQL text, bracketed as the KK handlers write them.
/// </summary>
internal static class SqlTables
{
    public static class Kk
    {
        public const string Dluznicy = "[dluznicy]";
    }
}

/// <summary>
/// KK column names for SQL text, per table.
/// </summary>
internal static class SqlColumns
{
    public static class Dluznicy
    {
        public const string IdSprawy = "[id sprawa]";
    }
}
