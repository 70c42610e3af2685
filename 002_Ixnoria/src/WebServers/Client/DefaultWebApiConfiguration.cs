/*
 * Supplies the default web API settings: base addresses for each API, the license client id and
 * secret, and a request timeout of 180 seconds. Every member is virtual, so a subclass can
 * override single values and inherit the rest. The class is marked Serializable.
 */
using Ixnoria.WebServers.Client.Abstractions;
using System;

namespace Ixnoria.WebServers.Client
{
    [Serializable]
    public class DefaultWebApiConfiguration : IWebApiConfiguration
    {
        public virtual string ApplicationWebAPIBaseAddress => "http://license-server.example/";
        public virtual string LicenseAPIBaseAddress => "http://license-server.example/";
        public virtual string LicenseAPIClientId => "YOUR_CLIENT_ID";
        public virtual string LicenseAPIClientSecret => "YOUR_CLIENT_SECRET";
        public virtual int TimeoutSeconds => 180;
        public virtual string LicenseStatisticsAPIBaseAddress => "http://license-server.example/License/Statistics-API/";
        public virtual string LicensedCzynnosciAPIBaseAddress => "http://license-server.example/License/Czynnosci-API/";
        public virtual string DiagnosticAPIBaseAddress => "http://license-server.example/License/Diagnostic-API/";
        public virtual string InstitutionsAPIBaseAddress => "http://license-server.example/WssRest";
    }
}
