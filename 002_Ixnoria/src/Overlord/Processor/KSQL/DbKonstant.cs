namespace Ixnoria.Overlord.Processor.KSQL;

/// <summary>
/// KSQL queries formatted with string.Format by their callers; {0} is an integer key.
/// </summary>
internal static class DbKonstant
{
    /// <summary>The bank accounts of participant {0}.</summary>
    public const string ExecuteQueryKontoDlaUczestnika =
        "SELECT kb.* FROM konto_bankowe kb INNER JOIN konto_uczestnika ku ON ku.id_konta_bankowego = kb.ident WHERE ku.id_uczestnika = {0}";

    /// <summary>The owners of bank account {0}.</summary>
    public const string ExecuteQueryUczestnik =
        "SELECT u.* FROM uczestnik u INNER JOIN konto_uczestnika ku ON ku.id_uczestnika = u.ident WHERE ku.id_konta_bankowego = {0}";
}
