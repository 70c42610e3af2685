/*
 * Holds the string names of the debug, EF debug, staging, release and production switches as
 * constants, so every caller shares one spelling.
 */
namespace Ixnoria.Common.Shared.Abstractions
{
    public static class ConfigurationSwitches
    {
        public const string DEBUG_EF_SWITCH = "IXNORIA_DEBUG_EF";
        public const string DEBUG_SWITCH = "IXNORIA_DEBUG";
        public const string PRODUCTION_SWITCH = "IXNORIA_PRODUCTION";
        public const string RELEASE_SWITCH = "IXNORIA_RELEASE";
        public const string STAGING_SWITCH = "IXNORIA_STAGING";
    }
}
