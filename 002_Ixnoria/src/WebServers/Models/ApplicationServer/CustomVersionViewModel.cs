/*
 * Carries an organization and a version number together; it can be built empty for serializers, or
 * from a GUID and a version id.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class CustomVersionViewModel
    {
        /// <summary>
        /// Empty constructor for serialization/deserialization purposes
        /// </summary>
        public CustomVersionViewModel() { }

        /// <summary>
        /// Sets only the GUID and the version; OrganizationID keeps its default of 0.
        /// </summary>
        public CustomVersionViewModel(Guid organizationGUID, int versionId)
        {
            OrganizationGUID = organizationGUID;
            VersionId = versionId;
        }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid OrganizationGUID { get; set; }
        public int OrganizationID { get; set; }
        public int VersionId { get; set; }
    }
}
