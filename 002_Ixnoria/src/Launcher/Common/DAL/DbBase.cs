using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using System;

namespace Ixnoria.Launcher.Common.DAL;

/// <summary>
/// The common DbBase with the launcher's logging calls, which its subclasses make without "this.".
/// </summary>
public class DbBase : Ixnoria.Common.DAL.DbBase
{
    public DbBase(IConnectionStringData connectionStringData) : base(connectionStringData)
    {
    }

    protected void LogError(Exception ex, string message) => ILoggableExtensions.LogError(this, message, ex);

    protected void LogWarning(string message) => ILoggableExtensions.LogWarning(this, message);
}
