/*
 * Holds a license model that carries a linked organization, a linked software record, an edit
 * history and a deletion flag on top of the flat license fields it inherits. The organization and
 * software names read through to the linked objects when they are set and fall back to the
 * inherited fields when they are null. Writing a name updates both places. Explicit interface
 * members expose the same data under the domain interfaces, so callers using ILicenseExtendedInfo
 * or IHavingHistory see the linked objects, the history and the deletion flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.Organizations;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels
{
    public class License : LicenseSimple, ILicenseExtendedInfo
    {
        private Guid _Id;
        private int _ID;
        [Obsolete("ID jako GUID, do usunięcia")]

        public Guid Id { get => _Id; set => _Id = value; }

        /// <summary>
        /// The integer key is written to and read from JSON under "IdInt".
        /// </summary>
        [JsonProperty("IdInt")]
        public int ID 
        { 
            get => _ID; 
            set => _ID = value; 
        }

        private OrganizationModels.Organization _Organization;
        public OrganizationModels.Organization Organization { get => this._Organization; set => this._Organization = value; }

        private SoftwareModels.Software _Software;
        public SoftwareModels.Software Software { get => this._Software; set => this._Software = value; }

        public List<HistoryModels.HistoryUnit<LicenseParams>> History { get; set; }

        public bool IsDeleted { get; set; }

        public License()
        {
            History = null;
        }

        /// <summary>
        /// Builds the model from a DTO without linked Organization or Software objects, so the name
        /// setters below store into the inherited fields only.
        /// </summary>
        public License(Dto.LicenseDto dto)
        {
            History = null;

            this.Id = dto.Id;
            this.ID = dto.ID;
            this.IsDeleted = dto.IsDeleted;

            this.OrganizationName = dto.OrganizationName;
            this.SoftwareName = dto.SoftwareName;
            this.ExpirationTime = dto.ExpirationTime;
            this.Amount = dto.Amount;
            this.Cases = dto.Cases;
            this.IsSuspended = dto.IsSuspended;
            this.Type = dto.Type;
            // Copies the DTO history into a new list, or leaves History null when the DTO has
            // none.
            this.History = dto.History?.ToList();
        }


        [JsonIgnore]
        public override string OrganizationName 
        { 
            // Prefers the linked organization's name and falls back to the stored name when no
            // organization is attached.
            get => this.Organization == null ? base.OrganizationName : this.Organization.OrganizationName;
            set
            {
                // Writes the stored name even when an organization is attached, so the value
                // survives if Organization is later set to null.
                base.OrganizationName = value;
                if (this.Organization != null) 
                    this.Organization.OrganizationName = value;
            }
        }

        [JsonIgnore]
        public override string SoftwareName
        {
            get => this.Software == null ? base.SoftwareName : this.Software.Name; 
            set
            {
                base.SoftwareName = value;
                if (this.Software != null) 
                    this.Software.Name = value;
            }
        }

        public EIxnoriaSoftware? ToIxnoriaSoftware()
        {
            // Returns null when no software is linked.
            return this.Software?.ToIxnoriaSoftware();
        }

        [JsonIgnore]
        IOrganizationExtendedInfo ILicenseExtendedInfo.Organization
        {
            get
            {
                return this.Organization;
            }
        }

        [JsonIgnore]
        ISoftwareExtendedInfo ILicenseExtendedInfo.Software
        {
            get
            {
                return this.Software;
            }
        }

        [JsonIgnore]
        IEnumerable<IHistoryUnit<ILicenseRestrictions>> IHavingHistory<ILicenseRestrictions>.History
        {
            get
            {
                return this.History;
            }
        }

        bool IHavingHistory<ILicenseRestrictions>.IsMarkedAsDeleted
        {
            get
            {
                return IsDeleted;
            }
        }

        /// <summary>
        /// Gives the interface's integer identifier the same value as ID.
        /// </summary>
        int ILicenseExtendedInfo.ID_INT => this.ID;
    }
}
