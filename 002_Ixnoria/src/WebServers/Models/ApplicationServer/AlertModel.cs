/*
 * Alert report tying an AlertType to an application name and version, the launcher that raised it,
 * free-form extra text and an organization.
 */
using System;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class AlertModel
    {
        public string ApplicationVersion
        {
            get;
            set;
        }

        public string ApplicationName
        {
            get;
            set;
        }

        public AlertType Type
        {
            get;
            set;
        }

        public Guid LauncherId
        {
            get;
            set;
        }

        public string AdditionalInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Guid organization id kept beside the int OrganizationId. Nothing here links the two, so
        /// callers must fill each one they need.
        /// </summary>
        public Guid OrganizationId_old
        {
            get;
            set;
        }

        public int OrganizationId
        {
            get;
            set;
        }
    }
}
