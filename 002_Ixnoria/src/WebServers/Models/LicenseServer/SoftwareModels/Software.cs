/*
 * Software adds a Guid Id and a list of License objects to SoftwareSimple's name. It exposes that
 * list through ISoftwareExtendedInfo as license info and maps its Id to an EIxnoriaSoftware value.
 */
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.SoftwareModels
{
    public class Software : SoftwareSimple, ISoftwareExtendedInfo
    {
        public Software() 
        {
            
        }
        /// <summary>
        /// Copies only Id and Name from the DTO, so Licenses stays null.
        /// </summary>
        public Software(SoftwareDto dto)
        {
            Id = dto.Id; 
            Name = dto.Name;

        }
        public Guid Id { get; set; }
        public List<License> Licenses { get; set; } 
        public EIxnoriaSoftware? ToIxnoriaSoftware() => Id.GetIxnoriaSoftwareType();

        /// <summary>
        /// This explicit implementation returns the same List&lt;License&gt; instance, typed as
        /// IEnumerable&lt;ILicenseExtendedInfo&gt; through covariance. JsonIgnore keeps it out of
        /// JSON.
        /// </summary>
        [JsonIgnore]
        IEnumerable<ILicenseExtendedInfo> ISoftwareExtendedInfo.Licenses => Licenses;
    }

    public class SoftwareSimple : ISoftwareInfo
    {
        public string Name { get; set; }
    }
}
