namespace Ixnoria.Overlord.DAL.Connection
{
    /// <summary>
    /// Messages of the connection layer's exceptions.
    /// </summary>
    internal static class Resources
    {
        public const string UnspecifiedConnectionFactoryMsg = "Nie określono dostawcy bazy danych dla fabryki połączeń: ";

        public const string NotSupportedInnerConnectionMsg = "Fabryka połączeń zwróciła połączenie, które nie jest DbConnection.";
    }

    /// <summary>
    /// Settings the connection layer adds to a connection string.
    /// </summary>
    internal static class Constants
    {
        public const string CONNECTION_STRING_SEGMENT_POOLING = "Pooling=true;";
    }
}
