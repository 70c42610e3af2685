using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Database;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

/// <summary>
/// PostgreSQL variant of IxnoriaContext; model and configuration come entirely from the base
/// context.
/// </summary>
public class NpgsqlIxnoriaContext : IxnoriaContext
{
    public NpgsqlIxnoriaContext()
    {
    }

    public NpgsqlIxnoriaContext(DbContextOptions<NpgsqlIxnoriaContext> options)
        : base(options)
    {
    }

    public NpgsqlIxnoriaContext(IConnectionStringData connectionStringData) : base(connectionStringData)
    {
    }

    protected override void OnConfiguring(DbContextOptionsBuilder options)
    {
        // Adds nothing of its own, so configuration stays whatever the base context sets.
        base.OnConfiguring(options);
    }
}
