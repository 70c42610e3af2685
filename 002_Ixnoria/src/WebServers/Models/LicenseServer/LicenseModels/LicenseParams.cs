/*
 * Holds the restriction values of a license: expiration time, amount, suspension flag, license
 * type and the obsolete Cases count. The copy constructor takes the values from any
 * ILicenseRestrictions. It is used as the base of LicenseSimple and as the element type of the
 * license history.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Newtonsoft.Json;
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels
{
    public class LicenseParams : ILicenseRestrictions
    {
        public DateTime ExpirationTime { get; set; }
        public int Amount { get; set; }
        public bool IsSuspended { get; set; }
        public ELicenseType Type { get; set; }
        
        [Obsolete("Propertka nie jest wspierana i niedługo zostanie usunięta. Ograniczenia licencji limitowanych powinny być przechowywane w ramach czynności licencyjnych przypisanych do organizacji")]
        public int? Cases { get; set; }

        public LicenseParams()
        {

        }

        /// <summary>
        /// Copies all five restriction values, including the obsolete Cases, which stays null when
        /// the source has none.
        /// </summary>
        public LicenseParams(ILicenseRestrictions licenseParams)
        {
            this.ExpirationTime = licenseParams.ExpirationTime;
            this.Amount = licenseParams.Amount;
            this.IsSuspended = licenseParams.IsSuspended;
            this.Type = licenseParams.Type;
            this.Cases = licenseParams.Cases;
        }
    }
}
