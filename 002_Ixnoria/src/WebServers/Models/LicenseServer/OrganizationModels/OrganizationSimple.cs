/*
 * Holds an organization's descriptive fields and addresses and implements IOrganizationInfo. The
 * copy constructor reads all twelve properties from any IOrganizationInfo. The extended
 * Organization uses it through base(dto) to fill these fields from its DTO.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Domain.Abstractions.LicenseServer.Organizations;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Ixnoria.WebServers.Models.LicenseServer.OrganizationModels
{
    [Serializable]
    public class OrganizationSimple : IOrganizationInfo
    {
        public OrganizationSimple() : base()
        {

        }

        /// <summary>
        /// organizationContent is not null-checked, so a null argument throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public OrganizationSimple(IOrganizationInfo organizationContent) : this()
        {
            this.OrganizationName = organizationContent.OrganizationName;
            this.BailiffName = organizationContent.BailiffName;
            this.DataPowolania = organizationContent.DataPowolania;
            this.Nip = organizationContent.Nip;
            this.Pesel = organizationContent.Pesel;
            this.Email = organizationContent.Email;
            this.ThirdPartyProgram = organizationContent.ThirdPartyProgram;
            this.DbProvider = organizationContent.DbProvider;
            this.NrTelefonu = organizationContent.NrTelefonu;
            this.PelnaRozszerzonaNazwaKancelarii = organizationContent.PelnaRozszerzonaNazwaKancelarii;
            this.SadApelacyjny = organizationContent.SadApelacyjny;
            // Each source address is wrapped in a new Address, giving this object its own list. A
            // null source leaves Addresses null rather than empty.
            this.Addresses = organizationContent.Addresses?.Select(x => new Address(x)).ToList();
        }


        public string OrganizationName { get; set; }

        public BailiffName BailiffName { get; set; }
        public DateTime? DataPowolania { get; set; }

        public string Nip { get; set; }
        public string Pesel { get; set; }
        public string Email { get; set; }

        public string NrTelefonu { get; set; }

        public string PelnaRozszerzonaNazwaKancelarii { get; set; }

        public string SadApelacyjny { get; set; }

        public EMelnotor? ThirdPartyProgram { get; set; }

        public EDBProvider? DbProvider { get; set; }

        public List<Address> Addresses { get; set; }

        /// <summary>
        /// The List&lt;Address&gt; is returned as IReadOnlyCollection&lt;IAddress&gt; through
        /// covariance. Interface callers see the same list instance without a copy, and null if
        /// Addresses is null.
        /// </summary>
        IReadOnlyCollection<IAddress> IOrganizationInfo.Addresses => Addresses;

    }
}
