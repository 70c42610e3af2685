/*
 * Pairs a configuration with a boolean outcome, both set through the constructor; the
 * configuration is visible only inside this assembly, while the outcome is public.
 */
using Ixnoria.Common.Configuration.Interfaces;
using IConfiguration = Ixnoria.Common.Configuration.Interfaces.IConfiguration;

namespace Ixnoria.Launcher.Core.Configuration
{
    public class ConfigurationResult
    {
        internal IConfiguration Configuration { get; set; }
        public bool Result { get; set; }

        public ConfigurationResult(IConfiguration configuration, bool result)
        {
            Configuration = configuration;
            Result = result;
        }
    }
}
