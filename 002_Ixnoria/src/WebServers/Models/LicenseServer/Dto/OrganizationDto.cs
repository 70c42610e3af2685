/*
 * Represents an organization for serialization, with contact and registration fields plus users,
 * history, limits, reported usages and addresses, and exposes these through domain interfaces by
 * explicit implementations. Two identifiers coexist: an obsolete Guid Id and an int ID serialized
 * under "IdInt", and the int one backs the int-keyed interface members. The interface views return
 * the same list objects held by the public properties, so edits to a list show through every view,
 * and a null list stays null there.
 */
using System;
using System.Collections.Generic;

using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.Organizations;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;
using Ixnoria.WebServers.Models.LicenseServer.HistoryModels;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.LicenseServer.Dto
{
    [Serializable]
    public class OrganizationDto : IEntity<int>, IOrganizationExtendedInfo, ILicenseExtendedAggregate, ILicenseUsage, IEntity<Guid>, IHavingHistory<IOrganizationInfo>
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid Id { get; set; }

        /// <summary>
        /// Newtonsoft JSON writes and reads this value under the name IdInt, which keeps it apart
        /// from the Guid Id property in the payload.
        /// </summary>
        [JsonProperty(propertyName: "IdInt")]
        public int ID { get; set; }

        public bool IsDeleted { get; set; }
        public string OrganizationName { get; set; }
        public BailiffName BailiffName { get; set; }
        public DateTime? DataPowolania { get; set; }
        public string Nip { get; set; }
        public string Pesel { get; set; }
        public string NrTelefonu { get; set; }
        public string Email { get; set; }
        public string PelnaRozszerzonaNazwaKancelarii { get; set; }
        public string SadApelacyjny { get; set; }

        public EMelnotor? ThirdPartyProgram { get; set; }
        public EDBProvider? DbProvider { get; set; }
        public List<User> Users { get; set; }
        public List<HistoryUnit<OrganizationSimple>> History { get; set; }
        public List<LicensedCzynnoscReportedUsage> ReportedUsages { get; set; }
        public List<LicensedCzynnoscLimit> Limits { get; set; }

        public List<Address> Addresses { get; set; }

        IEnumerable<ILicensedCzynnoscLimit> ILicenseUsage.Limits => Limits;

        IEnumerable<ILicensedCzynnoscReportedUsage> ILicenseUsage.ReportedUsages => ReportedUsages;
        IEnumerable<ILicenseExtendedInfo> ILicenseExtendedAggregate.Licenses => null;
        IEnumerable<ILicenseInfo> ILicenseAggregate.Licenses => null;
        IEnumerable<IUserExtendedInfo> IOrganizationExtendedInfo.Users => Users;
        EMelnotor? IOrganizationInfo.ThirdPartyProgram => ThirdPartyProgram;

        EDBProvider? IOrganizationInfo.DbProvider => DbProvider;
        
        /// <summary>
        /// This compiles because IEnumerable is covariant, which requires
        /// HistoryUnit&lt;OrganizationSimple&gt; to implement
        /// IHistoryUnit&lt;IOrganizationInfo&gt;.
        /// </summary>
        IEnumerable<IHistoryUnit<IOrganizationInfo>> IHavingHistory<IOrganizationInfo>.History => History;

        bool IHavingHistory<IOrganizationInfo>.IsMarkedAsDeleted => IsDeleted;

        /// <summary>
        /// List&lt;Address&gt; converts to IReadOnlyCollection&lt;IAddress&gt; through interface
        /// covariance, so the same list is handed out.
        /// </summary>
        IReadOnlyCollection<IAddress> IOrganizationInfo.Addresses => Addresses;
        /// <summary>
        /// Int-keyed callers get ID here, while the public Id property stays the Guid one.
        /// </summary>
        int IIdentifiable<int>.Id => ID;

        int IOrganizationExtendedInfo.ID_INT => ID;
    }
}
