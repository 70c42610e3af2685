/*
 * Base context contract that exposes the underlying EF Core DbContext, synchronous and
 * asynchronous save, and disposal through IDisposable.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

public interface IDbContext : IDisposable
{
    DbContext Instance { get; }
    int SaveChanges();
    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}
