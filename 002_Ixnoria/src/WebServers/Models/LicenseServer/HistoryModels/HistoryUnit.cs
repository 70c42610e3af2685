/*
 * Generic record of one change: the value before the modification, when it happened, who made it
 * and what kind of change it was.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;
using Newtonsoft.Json;
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.HistoryModels
{
    public class HistoryUnit<T> : IHistoryUnit<T>, IHistoryUnit
    {
        public T OldValue { get; set; }

        public DateTime CreationTime { get; set; }

        public User ResponsibleUser { get; set; }

        public EModificationType ModificationType { get; set; }

        /// <summary>
        /// The non-generic interface exposes these values as object and as IUserExtendedInfo.
        /// JsonIgnore keeps both out of the JSON.
        /// </summary>
        [JsonIgnore]
        object IHistoryUnit.OldValue => this.OldValue;

        [JsonIgnore]
        IUserExtendedInfo IHistoryUnit.ResponsibleUser => this.ResponsibleUser;
    }
}
