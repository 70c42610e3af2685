/*
 * Works out the base address of each of six web APIs: license, application, license statistics,
 * licensed Czynnosci, diagnostics and institutions. The constructor first resolves each nullable
 * enum argument to an address through the attribute-reading extension methods, falling back to the
 * base class address when an argument is null. It then checks AppContext switches in a fixed
 * order, and any switch that is on replaces all six addresses. The results sit in readonly fields
 * that the overridden properties return.
 */
using System;
using Ixnoria.WebServers.Client;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Every address is fixed once in the constructor, so each read of a property returns the same
    /// value for the object's whole lifetime.
    /// </summary>
    internal class CustomWebApiConfiguration : DefaultWebApiConfiguration
    {
        public CustomWebApiConfiguration(
            EServersAddressesConfiguration? licenseServerAddressesConfiguration,
            EServersAddressesConfiguration? applicationServerAddressesConfiguration,
            EServersAddressesConfiguration? licenseStatisticsServerAddressesConfiguration,
            EServersAddressesConfiguration? licensedCzynnosciAddressesConfiguration,
            EServersAddressesConfiguration? diagnosticsCzynnosciAddressesConfiguration,
            EServersAddressesConfiguration? institutionsAddressesConfiguration
        )
        {
            
            // The fallback reads through base rather than the overridden property, because the
            // override returns this still-unassigned field and would give null here.
            _licenseAPIBaseAddress =  licenseServerAddressesConfiguration?.GetLicenseServerTestAddress()
                                      ?? base.LicenseAPIBaseAddress;
            _applicationWebAPIBaseAddress = applicationServerAddressesConfiguration?.GetApplicationServerTestAddress() 
                                            ?? base.ApplicationWebAPIBaseAddress;
            _licenseStatisticsAPIBaseAddress = licenseStatisticsServerAddressesConfiguration?.GetStatisticsServerTestAddress() 
                                               ?? base.LicenseStatisticsAPIBaseAddress;
            _licensedCzynnosciAPIBaseAddress = licensedCzynnosciAddressesConfiguration?.GetLicensedCzynnosciServerTestAddress() 
                                               ?? base.LicensedCzynnosciAPIBaseAddress;
            _diagnosticAPIBaseAddress = diagnosticsCzynnosciAddressesConfiguration?.GetDiagnosticsServerTestAddress() 
                                        ?? base.DiagnosticAPIBaseAddress;
            _institutionsAPIBaseAddress =  institutionsAddressesConfiguration?.GetInstitutionsServerTestAddress()
                                           ?? base.InstitutionsAPIBaseAddress;
            
            // TryGetSwitch returns false when the switch was never set, so the && makes only a
            // switch that is both set and true count.
            var isLocalWebConfigSwitchOn = AppContext.TryGetSwitch("LocalWebConfig", out var localWebConfigOn) && localWebConfigOn;
            // When LocalWebConfig is on, all six addresses are replaced together, whatever the
            // constructor arguments chose.
            if (isLocalWebConfigSwitchOn)
            {
                _licenseAPIBaseAddress = EServersAddressesConfiguration.LocalTest.GetLicenseServerTestAddress();
                _applicationWebAPIBaseAddress = EServersAddressesConfiguration.LocalTest.GetApplicationServerTestAddress();
                _licenseStatisticsAPIBaseAddress = EServersAddressesConfiguration.LocalTest.GetStatisticsServerTestAddress();
                _licensedCzynnosciAPIBaseAddress = EServersAddressesConfiguration.LocalTest.GetLicensedCzynnosciServerTestAddress();
                _diagnosticAPIBaseAddress = EServersAddressesConfiguration.LocalTest.GetDiagnosticsServerTestAddress();
                _institutionsAPIBaseAddress = EServersAddressesConfiguration.LocalTest.GetInstitutionsServerTestAddress();
            }  
            
            // && binds tighter than ||, so this reads as (ProductionWebConfig set and true) or
            // (DefaultWebConfig set and true). If the first is true, the second switch is not
            // checked at all.
            var isProductionWebConfigSwitchOn = 
                AppContext.TryGetSwitch("ProductionWebConfig", out var productionWebConfigOn) && productionWebConfigOn
                    ||
                AppContext.TryGetSwitch("DefaultWebConfig", out var defaultWebConfigOn) && defaultWebConfigOn;
             if (isProductionWebConfigSwitchOn)   
            {
                _licenseAPIBaseAddress = EServersAddressesConfiguration.Production.GetLicenseServerTestAddress();
                _applicationWebAPIBaseAddress = EServersAddressesConfiguration.Production.GetApplicationServerTestAddress();
                _licenseStatisticsAPIBaseAddress = EServersAddressesConfiguration.Production.GetStatisticsServerTestAddress();
                _licensedCzynnosciAPIBaseAddress = EServersAddressesConfiguration.Production.GetLicensedCzynnosciServerTestAddress();
                _diagnosticAPIBaseAddress = EServersAddressesConfiguration.Production.GetDiagnosticsServerTestAddress();
                _institutionsAPIBaseAddress = EServersAddressesConfiguration.Production.GetInstitutionsServerTestAddress();
            } 
            // This check comes last, so it wins any clash. For example, with both LocalWebConfig
            // and RemoteTestWebConfig on, the LocalTest addresses are written and then overwritten
            // by RemoteTest.
            var isDevelopmentConfigSwitchOn = AppContext.TryGetSwitch("RemoteTestWebConfig", out var developmentConfigOn) && developmentConfigOn;
            if (isDevelopmentConfigSwitchOn)
            {
                _licenseAPIBaseAddress = EServersAddressesConfiguration.RemoteTest.GetLicenseServerTestAddress();
                _applicationWebAPIBaseAddress = EServersAddressesConfiguration.RemoteTest.GetApplicationServerTestAddress();
                _licenseStatisticsAPIBaseAddress = EServersAddressesConfiguration.RemoteTest.GetStatisticsServerTestAddress();
                _licensedCzynnosciAPIBaseAddress = EServersAddressesConfiguration.RemoteTest.GetLicensedCzynnosciServerTestAddress();
                _diagnosticAPIBaseAddress = EServersAddressesConfiguration.RemoteTest.GetDiagnosticsServerTestAddress();
                _institutionsAPIBaseAddress = EServersAddressesConfiguration.RemoteTest.GetInstitutionsServerTestAddress();
            }
        }

        /// <summary>
        /// These are assigned only in the constructor. Each is written up to four times there, and
        /// only its final value is kept.
        /// </summary>
        private readonly string _licenseAPIBaseAddress;
        private readonly string _applicationWebAPIBaseAddress;
        private readonly string _licenseStatisticsAPIBaseAddress;
        private readonly string _licensedCzynnosciAPIBaseAddress;
        private readonly string _diagnosticAPIBaseAddress;
        private readonly string _institutionsAPIBaseAddress;
        
        public override string LicenseAPIBaseAddress => _licenseAPIBaseAddress;

        public override string ApplicationWebAPIBaseAddress => _applicationWebAPIBaseAddress;
        
        public override string LicenseStatisticsAPIBaseAddress => _licenseStatisticsAPIBaseAddress;

        public override string LicensedCzynnosciAPIBaseAddress => _licensedCzynnosciAPIBaseAddress;

        public override string DiagnosticAPIBaseAddress => _diagnosticAPIBaseAddress;

        public override string InstitutionsAPIBaseAddress => _institutionsAPIBaseAddress;
    }
}
