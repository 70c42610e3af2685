/*
 * Extends the simple organization data with Guid and integer IDs, a deletion flag, users,
 * licenses, history, reported usages and limits, so one object can serve several license-server
 * interfaces. The DTO constructor fills the base fields through OrganizationSimple, then copies
 * each collection into a new list and leaves Licenses null. Explicit interface members expose
 * these same lists as sequences typed to the domain interfaces. They are marked JsonIgnore, so
 * JSON output carries only the public list properties.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Organizations;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using Newtonsoft.Json;
using Ixnoria.Common.Shared.Abstractions;
using System.Collections.Generic;
using System;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;
using System.Linq;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.WebServers.Models.LicenseServer.HistoryModels;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

namespace Ixnoria.WebServers.Models.LicenseServer.OrganizationModels
{
    public class Organization :
        OrganizationSimple,
        IOrganizationExtendedInfo,
        ILicenseExtendedAggregate, //: ILicenseAggregate
        IHavingHistory<IOrganizationInfo>
    {

        public Organization() : base()
        {
            History = null;
        }

        /// <summary>
        /// A null DTO collection stays null because of the ?. before ToList. A non-null one becomes
        /// a new list, so adding to or removing from this object's lists leaves the DTO's lists
        /// unchanged.
        /// </summary>
        public Organization(OrganizationDto dto) : base(dto)
        {
            History = null;
            this.Id = dto.Id;
            this.ID = dto.ID;
            this.IsDeleted = dto.IsDeleted;
            this.Users = dto.Users?.ToList();
            // Licenses is not read from the DTO, so it stays null until it is set after
            // construction.
            this.Licenses = null;
            this.History = dto.History?.ToList();
            this.ReportedUsages = dto.ReportedUsages?.ToList();
            this.Limits = dto.Limits?.ToList();
        }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid Id { get; set; }
        /// <summary>
        /// Serialized under the JSON name IdInt, while the Guid Id keeps its default name.
        /// </summary>
        [JsonProperty("IdInt")]
        public int ID { get; set; }

        public bool IsDeleted { get; set; }

        public List<User> Users { get; set; }
        public List<License> Licenses { get; set; }
        public List<HistoryUnit<OrganizationSimple>> History { get; set; }
        public List<LicensedCzynnoscReportedUsage> ReportedUsages { get; set; }
        public List<LicensedCzynnoscLimit> Limits { get; set; }



        [JsonIgnore]
        IEnumerable<ILicensedCzynnoscLimit> ILicenseUsage.Limits => Limits;
        [JsonIgnore]
        IEnumerable<ILicensedCzynnoscReportedUsage> ILicenseUsage.ReportedUsages => ReportedUsages;



        #region Implementation of IHavingHistory<IOrganizationInfo>.IsMarkedAsDeleted

        /// <summary>
        /// Deletion state for history purposes is read directly from IsDeleted.
        /// </summary>
        [JsonIgnore]
        bool IHavingHistory<IOrganizationInfo>.IsMarkedAsDeleted => IsDeleted;

        #endregion

        #region Implementation of ILicenseExtendedAggregate: ILicenseAggregate

        /// <summary>
        /// Both license views return the same Licenses list, so both are null until Licenses is
        /// set.
        /// </summary>
        [JsonIgnore]
        IEnumerable<ILicenseExtendedInfo> ILicenseExtendedAggregate.Licenses => Licenses;
        [JsonIgnore]
        IEnumerable<ILicenseInfo> ILicenseAggregate.Licenses => Licenses;

        #endregion

        #region Implementation of IOrganizationExtendedInfo.Users

        [JsonIgnore]
        IEnumerable<IUserExtendedInfo> IOrganizationExtendedInfo.Users => Users;

        #endregion

        #region Implementation of IHavingHistory<IOrganizationInfo>

        [JsonIgnore]
        IEnumerable<IHistoryUnit<IOrganizationInfo>> IHavingHistory<IOrganizationInfo>.History => History;

        #endregion

        #region Implementation of IOrganizationExtendedInfo.ID_INT

        /// <summary>
        /// ID_INT returns ID, so interface callers and the JSON IdInt field see the same number.
        /// </summary>
        int IOrganizationExtendedInfo.ID_INT => ID;

        #endregion

    }
}
