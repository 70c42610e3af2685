/*
 * Carries the details of one bailiff office as a mutable record, with identifiers, names, address,
 * court and chamber links, deputy fields and lists of contact data, and no logic of its own.
 */
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.InstitutionsServer
{
    /// <summary>
    /// As a record, two instances are equal when every property matches, but the collection
    /// properties compare by reference, so equal strings held in separate lists still make the
    /// records unequal.
    /// </summary>
    public record BailiffsOfficeDto
    {
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a missing value stays distinct from zero, unlike Id, ChamberId and
        /// DistrictCourtId, which read 0 when unset.
        /// </summary>
        public int? OfficeCode { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string OfficeFullName { get; set; }

        public string RomanOfficeNumber { get; set; }

        public int? OfficeNumber { get; set; }

        public string Address { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public string InCity { get; set; }

        public int? RegionalCourtNumber { get; set; }

        public string RegionalCourt { get; set; }

        public int ChamberId { get; set; }

        public string Chamber { get; set; }

        public int DistrictCourtId { get; set; }

        public string DistrictCourt { get; set; }

        public bool IsDeputy { get; set; }

        public string? DeputyFirstName { get; set; }

        public string? DeputyLastName { get; set; }

        public int? EpuId { get; set; }

        public string EpuOfficeName { get; set; }

        public string OfficeIdentifier { get; set; }

        /// <summary>
        /// The collection properties start as null unless assigned.
        /// </summary>
        public IEnumerable<string> PhoneNumbers { get; set; }

        public IEnumerable<string> BankAccounts { get; set; }

        public IEnumerable<string> EmailAddresses { get; set; }

        public IEnumerable<string> EpuapBoxes { get; set; }

        public IEnumerable<string> WebAddresses { get; set; }
    }
}
