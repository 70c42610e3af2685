/*
 * Stores a per-organization activity limit: the inherited activity kind and amount plus an
 * expiration, a suspension flag and a license type. Unlike LicenseParams, its expiration time is
 * nullable.
 */
using System;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels
{
    [Serializable]
    public class LicensedCzynnoscLimit : LicensedCzynnoscUsage, ILicensedCzynnoscLimit
    {
        public virtual DateTime? ExpirationTime { get; set; }
        public virtual bool IsSuspended { get; set; }
        public virtual ELicenseType Type { get; set; }

        public LicensedCzynnoscLimit()
        {
        }

        /// <summary>
        /// The base copies only the activity kind and the amount, so the organization identifiers
        /// keep their defaults.
        /// </summary>
        public LicensedCzynnoscLimit(ILicensedCzynnoscLimit lcl) : base(lcl)
        {
            ExpirationTime = lcl.ExpirationTime;
            IsSuspended    = lcl.IsSuspended;
            Type           = lcl.Type;
        }
    }
}
