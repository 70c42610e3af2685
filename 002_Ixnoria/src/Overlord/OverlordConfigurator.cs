/*
 * Holds the database connection providers and logging settings for Overlord. The constructor wraps
 * each raw provider so that every call builds a new ConnectionInfo from fresh data. Skany falls
 * back to the main database if its provider returns null. Szablony falls back to the main
 * connection switched to the Szablony database if its delegate is null. Custom log sinks gather in
 * a list that callers read through a read-only view.
 */
using System;
using System.Collections.Generic;

using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord;
public sealed class OverlordConfigurator : IOverlordConfigurator
{
    /// <summary>
    /// Sinks are kept in the order they were added, and duplicates are allowed.
    /// </summary>
    private readonly List<Action<string>> _customDbExecutionLogSinks;


    internal OverlordConfigurator(Func<IConnectionStringData> mainDbConnectionDataProvider,
        Func<IConnectionStringData> skanyDbConnectionDataProvider,
        Func<IConnectionStringData> szablonyDbConnectionDataProvider,
        Func<IConnectionStringData> ixnoriaDbConnectionDataProvider)
    {
        _customDbExecutionLogSinks = new List<Action<string>>();

        // Each invocation calls the underlying provider again and wraps the result, so nothing is
        // cached here.
        this.MainDbConnectionDataProvider = () => new ConnectionInfo(mainDbConnectionDataProvider());
        this.IxnoriaDbConnectionDataProvider = () => new ConnectionInfo(ixnoriaDbConnectionDataProvider());
        // The fallback happens per call, so main is only read when the skany provider returns
        // null.
        this.SkanyDbConnectionDataProvider = () => new ConnectionInfo(skanyDbConnectionDataProvider() ?? mainDbConnectionDataProvider());
        this.SzablonyDbConnectionDataProvider = () =>
        {
            // A null delegate here means the main connection, with its database changed to
            // Szablony.
            IConnectionInfo connectionInfo = szablonyDbConnectionDataProvider is null
                ? new ConnectionInfo(mainDbConnectionDataProvider()).ChangeDatabase("Szablony")
                : new ConnectionInfo(szablonyDbConnectionDataProvider());
            return connectionInfo;
        };
    }
    public Func<IConnectionInfo> MainDbConnectionDataProvider { get; }
    public Func<IConnectionInfo> SkanyDbConnectionDataProvider { get; }
    public Func<IConnectionInfo> SzablonyDbConnectionDataProvider { get; }
    public Func<IConnectionInfo> IxnoriaDbConnectionDataProvider { get; }
    /// <summary>
    /// Both flags default to a delegate that returns true, and a setter can swap in a delegate
    /// evaluated at use time.
    /// </summary>
    public Func<bool> LogDbExecutionDetails { get; set; } = () => true;
    public Func<bool> UseDefaultLog { get; set; } = () => true;
    public IReadOnlyList<Action<string>> CustomDbExecutionLogSinks =>
        _customDbExecutionLogSinks;
    /// <summary>
    /// A sink is appended without any null or duplicate check.
    /// </summary>
    public void ProvideCustomDbExecutionLogSink(Action<string> sink)
    {
        _customDbExecutionLogSinks.Add(sink);
    }
}
