/*
 * Serializable software record of a Guid identifier and a name; its public properties directly
 * satisfy both implemented interfaces.
 */
using System;

using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;

namespace Ixnoria.WebServers.Models.LicenseServer.Dto
{
    [Serializable]
    public class SoftwareDto : IEntity<Guid>, ISoftwareInfo
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
