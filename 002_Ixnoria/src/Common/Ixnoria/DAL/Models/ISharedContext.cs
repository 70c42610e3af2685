/*
 * Sets shared by several module contexts: configurations, third-party identifiers and custom data.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.Shared;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

public interface ISharedContext : IDbContext
{
    /// <summary>
    /// The global:: prefix is required because, inside this namespace, Ixnoria binds to
    /// Ixnoria.Common.Ixnoria and Configuration binds to the Ixnoria.Common.Configuration
    /// namespace.
    /// </summary>
    DbSet<global::Ixnoria.Common.DAL.Models.Shared.Configuration> Configurations { get; set; }
    DbSet<ThirdPartyIdentifier> ThirdPartyIdentifiers { get; set; }
    DbSet<CustomData> CustomData { get; set; }
}
