using System;
using Ixnoria.Common.DBConnection;
using Npgsql;

namespace Ixnoria.Tests.IxnoriaDb;

/// <summary>
/// A fresh, empty PostgreSQL database for one test class, dropped afterwards.
/// </summary>
public sealed class IxnoriaPostgresDatabase : IDisposable
{
    private readonly string _adminConnectionString;

    public IxnoriaPostgresDatabase()
    {
        var builder = new NpgsqlConnectionStringBuilder(
            Environment.GetEnvironmentVariable("IXNORIA_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria");
        Data = new ConnectionStringData
        {
            Server = builder.Host,
            Port = builder.Port.ToString(),
            Login = builder.Username,
            Password = builder.Password,
            Database = "ixnoria_" + Guid.NewGuid().ToString("N"),
            IsPostgres = true,
            TimeoutSeconds = 30
        };
        // Creating and dropping go through the postgres database, because a database cannot be
        // dropped while the connection is in it.
        builder.Database = "postgres";
        _adminConnectionString = builder.ConnectionString;
        Execute(_adminConnectionString, $"CREATE DATABASE \"{Data.Database}\"");
    }

    public ConnectionStringData Data { get; }

    public void Dispose()
    {
        // Pooled connections would keep the database open. WITH (FORCE) ends any that remain.
        NpgsqlConnection.ClearAllPools();
        Execute(_adminConnectionString, $"DROP DATABASE IF EXISTS \"{Data.Database}\" WITH (FORCE)");
    }

    /// <summary>
    /// Runs a statement in this database.
    /// </summary>
    public void Execute(string sql) => Execute(new NpgsqlConnectionStringBuilder(_adminConnectionString) { Database = Data.Database }.ConnectionString, sql);

    private static void Execute(string connectionString, string sql)
    {
        using var connection = new NpgsqlConnection(connectionString);
        connection.Open();
        using var command = new NpgsqlCommand(sql, connection);
        command.ExecuteNonQuery();
    }
}
