/*
 * Exposes a settable database configuration and an event for change notifications.
 */
using System;

namespace Ixnoria.Common.Configuration.Interfaces;

public interface IDbConfiguration
{
    event Action DatabaseConfigurationChanged;

    DatabaseConfiguration DatabaseConfiguration { get; set; }
}
