/*
 * Kind of a dependency, with Unknown as the default zero value.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum DependencyTypeEnum
    {
        Unknown,

        Application,

        Service,

        SharedSetting,

        Driver
    }
}
