namespace Ixnoria.Overlord.Processor.KK;

/// <summary>
/// KK queries formatted with string.Format by their callers; {0} is an integer. Identifiers in
/// brackets become quoted identifiers on PostgreSQL.
/// </summary>
internal static class RawQueries
{
    /// <summary>The highest entry number of the cash book in year {0}.</summary>
    public const string HighestNumerKsiegiPieniezKsigi = "SELECT MAX([numer ksiegi]) FROM [ksiega pieniezna] WHERE [rok ksiegi] = {0}";

    /// <summary>The case of debtor {0}.</summary>
    public const string GetByIdDluznik =
        "SELECT s.* FROM [sprawy] s INNER JOIN [dluznicy] d ON d.[id sprawa] = s.[id sprawy] WHERE d.[id dluznicy] = {0}";

    /// <summary>The person behind debtor {0}.</summary>
    public const string GetByIdOsoba =
        "SELECT o.* FROM [osoby] o INNER JOIN [dluznicy] d ON d.[id osoba] = o.[id osoby] WHERE d.[id dluznicy] = {0}";
}
