using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Database;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

/// <summary>
/// Gives the provider-specific context (SQL Server or PostgreSQL) whose migrations fit the given
/// connection.
/// </summary>
public class IxnoriaMigrationContextResolver
{
    private readonly Func<IConnectionStringData, IxnoriaContext> _contextFactory;

    public IxnoriaMigrationContextResolver(Func<IConnectionStringData, IxnoriaContext> contextFactory)
    {
        _contextFactory = contextFactory ?? throw new ArgumentNullException(nameof(contextFactory));
    }

    public IxnoriaContext Resolve(IConnectionStringData connectionStringData)
    {
        return _contextFactory(connectionStringData);
    }
}
