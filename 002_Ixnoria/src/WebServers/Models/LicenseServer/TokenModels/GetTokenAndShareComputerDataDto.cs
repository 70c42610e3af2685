/*
 * Carries a client's token request for one software name and time span, with the requester's
 * computer parameters and whether it meets minimal requirements.
 */
using Ixnoria.WebServers.Models.Common;
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.TokenModels {

    [Serializable]
    public class GetTokenAndShareComputerDataDto {

        public string SoftwareName { get; set; }

        public string TimeSpan { get; set; }

        public string RequesterId { get; set; } //Client ID this is requested from

        public ComputerParameters ComputerParameters { get; set; }

        public bool FulfillsMinimalRequirements { get; set; }

    }
}
