/*
 * Launcher context with tokens, configuration states, icons, processes and encryption keys, plus
 * the shared sets.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.Launcher;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

public interface ILauncherContext : IDbContext, ISharedContext
{
    /// <summary>
    /// The property name and the entity type differ: Licenses is a set of Token, and Klucz is a set
    /// of EncryptionKey.
    /// </summary>
    DbSet<Token> Licenses { get; set; }
    DbSet<ConfigurationState> ConfigurationStates { get; set; }
    DbSet<Icon> Icons { get; set; }
    DbSet<Process> Processes { get; set; }
    DbSet<EncryptionKey> Klucz { get; set; }
}
