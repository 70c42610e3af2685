using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.Common.Configuration.Interfaces;

/// <summary>
/// The Ixnoria database settings held in an application's configuration, which the client's
/// EntryPoint fills in from the launcher's arguments.
/// </summary>
public interface IDatabaseConfiguration : IConnectionStringData
{
}
