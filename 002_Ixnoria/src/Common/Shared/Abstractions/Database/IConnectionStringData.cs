namespace Ixnoria.Common.Shared.Abstractions.Database
{
    using System.Data.SqlClient;

    /// <summary>
    /// Reperesents an connection using model for sql connection (with abstraction outside).
    /// </summary>
    public interface IConnectionStringData
    {
        /// <summary>
        /// Port is kept as text, as read from the connection string.
        /// </summary>
        string Server { get; set; }

        string Database { get; set; }

        bool IsPostgres { get; set; }

        string Login { get; set; }

        string Password { get; set; }

        string Port { get; set; }
        
        /// <summary>
        /// When true, Login and Password are not used to sign in.
        /// </summary>
        bool TrustedConnection { get; set; }

        /// <summary>
        /// Connection timeout, in seconds.
        /// </summary>
        int TimeoutSeconds { get; set; }
    }
}
