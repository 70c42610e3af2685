/*
 * Configuration inputs given as delegates, so each connection info and logging flag is produced
 * when invoked rather than fixed when the configurator is built.
 */
using Ixnoria.Overlord.Core.Connection.Data;
using System;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Core.Configuration.Services;
public interface IOverlordConfigurator
{
    public Func<IConnectionInfo> MainDbConnectionDataProvider { get; }
    public Func<IConnectionInfo> SkanyDbConnectionDataProvider { get; }
    public Func<IConnectionInfo> SzablonyDbConnectionDataProvider { get; }
    public Func<IConnectionInfo> IxnoriaDbConnectionDataProvider { get; }

    public Func<bool> LogDbExecutionDetails { get; }
    public Func<bool> UseDefaultLog { get; }

    /// <summary>
    /// Extra callbacks that receive database execution log text as strings.
    /// </summary>
    public IReadOnlyList<Action<string>> CustomDbExecutionLogSinks { get; }
}
