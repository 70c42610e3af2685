/*
 * State of a configuration, with Unknown as the default zero value.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ConfigurationStateEnum
    {
        Unknown,

        Empty,

        Verified,

        Unverified,

        Failed
    }
}
