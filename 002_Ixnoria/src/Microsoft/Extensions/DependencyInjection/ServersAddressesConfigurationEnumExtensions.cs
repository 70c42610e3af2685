/*
 * Maps an EServersAddressesConfiguration value to one server address per API kind. The address
 * comes from an attribute whose type names that kind. Each extension method asks GetAttributeValue
 * for its own attribute type and projects the Address property out of it. A single enum member can
 * therefore carry six different addresses, one attribute of each subtype.
 */
using System;
using Ixnoria;

namespace Microsoft.Extensions.DependencyInjection;

public static class ServersAddressesConfigurationEnumExtensions
{
    public static string  GetLicenseServerTestAddress(this EServersAddressesConfiguration configuration)
    {
        // The attribute type argument selects which address is read, so the six methods differ
        // only in this argument.
        var targetAddress = configuration
            .GetAttributeValue<
                EServersAddressesConfiguration,
                LicenseServerTestAddressAttribute,
                string>(attr => attr.Address);

        return targetAddress;
    }
    public static string  GetApplicationServerTestAddress(this EServersAddressesConfiguration configuration)
    {
        var targetAddress = configuration
            .GetAttributeValue<
                EServersAddressesConfiguration,
                ApplicationServerTestAddressAttribute,
                string>(attr => attr.Address);
        
        return targetAddress;
    }
    public static string  GetStatisticsServerTestAddress(this EServersAddressesConfiguration configuration)
    {
        var targetAddress = configuration
            .GetAttributeValue<
                EServersAddressesConfiguration,
                StatisticsServerTestAddressAttribute,
                string>(attr => attr.Address);

        return targetAddress;
    }
    public static string  GetLicensedCzynnosciServerTestAddress(this EServersAddressesConfiguration configuration)
    {
        var targetAddress = configuration
            .GetAttributeValue<
                EServersAddressesConfiguration,
                LicensedCzynnosciServerTestAddressAttribute,
                string>(attr => attr.Address);

        return targetAddress;
    }
    public static string  GetDiagnosticsServerTestAddress(this EServersAddressesConfiguration configuration)
    {
        var targetAddress = configuration
            .GetAttributeValue<
                EServersAddressesConfiguration,
                DiagnosticsServerTestAddressAttribute,
                string>(attr => attr.Address);

        return targetAddress;
    }
    public static string  GetInstitutionsServerTestAddress(this EServersAddressesConfiguration configuration)
    {
        var targetAddress = configuration
            .GetAttributeValue<
                EServersAddressesConfiguration,
                InstitutionsServerTestAddressAttribute,
                string>(attr => attr.Address);
        
        return targetAddress;
    }
}

/// <summary>
/// Each subtype adds only its distinct type, passing the address to the base constructor. The type
/// is what lets an enum member hold one address per kind and the getters tell them apart.
/// </summary>
public class LicenseServerTestAddressAttribute(string address) : BaseTestAddressAttribute(address);
public class ApplicationServerTestAddressAttribute(string address) : BaseTestAddressAttribute(address);
public class StatisticsServerTestAddressAttribute(string address) : BaseTestAddressAttribute(address);
public class LicensedCzynnosciServerTestAddressAttribute(string address) : BaseTestAddressAttribute(address);
public class DiagnosticsServerTestAddressAttribute(string address) : BaseTestAddressAttribute(address);
public class InstitutionsServerTestAddressAttribute(string address) : BaseTestAddressAttribute(address);

/// <summary>
/// Stores the address given at construction in a get-only property, which the getters above read
/// back through the attr =&gt; attr.Address projection.
/// </summary>
public abstract class BaseTestAddressAttribute : Attribute
{
    protected BaseTestAddressAttribute(string address)
    {
        Address = address;
    }

    public string Address { get; }
}
