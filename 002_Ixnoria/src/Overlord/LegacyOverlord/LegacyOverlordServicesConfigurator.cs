/*
 * Holds one lock object shared by all instances and a per-instance flag that starts false.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.Overlord.LegacyOverlord;

public class LegacyOverlordServicesConfigurator
{
    private static readonly object _lock = new object();
    private bool _isConfigured = false;

    public LegacyOverlordServicesConfigurator()
    {
    }
}
