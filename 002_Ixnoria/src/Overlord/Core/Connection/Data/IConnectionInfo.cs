/*
 * Structured, equatable database connection settings: server, database, provider, credentials,
 * port, trusted-connection flag and timeout in seconds, convertible to IConnectionString or
 * IConnectionStringData.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Overlord.Core.Configuration.Data;
using System;

namespace Ixnoria.Overlord.Core.Connection.Data;
public interface IConnectionInfo : IEquatable<IConnectionInfo>
{
    public string Server { get; }
    public string Database { get; }
    public EDbProviderType DbProvider { get; }
    public string Login { get; }
    public string Password { get; }
    public string Port { get; }
    public bool TrustedConnection { get; }
    public int TimeoutSeconds { get; }

    public IConnectionString ToConnectionString();

    public IConnectionInfo Copy();

    /// <summary>
    /// Returns an IConnectionInfo with another database name, letting one server's settings target
    /// a different database.
    /// </summary>
    public IConnectionInfo ChangeDatabase(string newDatabase);

    public IConnectionStringData AsConnectionStringData();
}
