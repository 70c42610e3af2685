/*
 * Gives each ELicenseType value its own equality check, so any given type answers true to at most
 * one of IsDemo, IsLimited, IsFull or IsTandem.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public static class LicenseTypeEnumExtensions
{
    public static bool IsDemo(this ELicenseType type)
    {
        return type == ELicenseType.Demo;
    }

    public static bool IsLimited(this ELicenseType type)
    {
        return type == ELicenseType.Limited;
    }

    public static bool IsFull(this ELicenseType type)
    {
        return type == ELicenseType.Full;
    }

    public static bool IsTandem(this ELicenseType type)
    {
        return type == ELicenseType.Tandem;
    }
}
