/*
 * Runtime families, with OTHER and UNKNOWN as fallbacks.
 */
namespace Ixnoria.Utils;

public enum EFramework
{
    DotNetFramework,
    DotNetCore,
    DotNetStandard,
    OTHER,
    UNKNOWN
}
