/*
 * Exposes two fixed Guids through read-only properties. One identifies the license aggregate and
 * one identifies the access token, for data shared across processes.
 */
using System;

namespace Ixnoria.WebServers.Client
{
    public static class CrossProcessDataIdentifiers
    {
        static readonly Guid licenseAggregate = new Guid("DAC7C898-1790-49D6-B476-57454DD5993A");
        static readonly Guid accessToken = new Guid(new byte[] { 0x04, 0xCA, 0x7F, 0x5F, 0xDF, 0xA1, 0x40, 0xC2, 0x82, 0x6F, 0x51, 0xE5, 0x59, 0x92, 0xC4, 0xB8 });

        public static Guid LicenseAggregate => licenseAggregate;
        public static Guid AccessToken => accessToken;
    }
}
