namespace Ixnoria.Launcher.Core
{
    /// <summary>
    /// Names under which the launcher shows its database connections.
    /// </summary>
    public static class BaseText
    {
        public const string IxnoriaConnectionName = "Baza danych Ixnoria";
        public const string ThirdPartyDatabaseConnectionName = "Baza danych programu komorniczego";
    }
}
