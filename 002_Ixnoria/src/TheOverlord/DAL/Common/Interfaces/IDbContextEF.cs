/*
 * Extends IDbContext with the context's EF Core IModel metadata.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using System;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    public interface IDbContextEF : IDbContext, IDisposable
    {
        IModel Model { get; }
    }
}
