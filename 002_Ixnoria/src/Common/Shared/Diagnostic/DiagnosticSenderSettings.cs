/*
 * Holds fixed settings for a diagnostic sender. The constructor takes connection data, application
 * name and version, a launcher id, two optional organization identifiers and a token flag. It
 * stores them in readonly fields, and each field is exposed through a get-only property. Missing
 * organization identifiers are swapped for fixed values at construction, so the properties never
 * return null.
 */
#region using

using System;
using Ixnoria.Common.Shared.Abstractions.Database;

#endregion

namespace Ixnoria.Common.Shared.Diagnostic
{
    public class DiagnosticSenderSettings
    {
        private readonly IConnectionStringData _localDbConnectionString;
        
        private readonly string _applicationName;
        
        private readonly string _applicationVersion;
        
        private readonly Guid _launcherId;

        private readonly Guid _organizationIdOld;

        private readonly int _organizationId;
        
        private readonly bool _useBorrowedAccessToken;

        /// <summary>
        /// When the caller omits useBorrowedAccessToken, it defaults to true.
        /// </summary>
        public DiagnosticSenderSettings(
            IConnectionStringData localDbConnectionString,
            string applicationName,
            string applicationVersion,
            Guid launcherId,
            Guid? organizationGUID,
            int? organizationId,
            bool useBorrowedAccessToken = true)
        {
            _localDbConnectionString = localDbConnectionString;
            _applicationName = applicationName;
            _applicationVersion = applicationVersion;
            _launcherId = launcherId;
            // A null organizationId becomes -1, so readers must treat -1 as "no organization". For
            // example, passing null gives OrganizationId == -1.
            _organizationId = organizationId ?? -1;
            _organizationIdOld = organizationGUID ?? Guid.Empty;
            _useBorrowedAccessToken = useBorrowedAccessToken;
        }

        public IConnectionStringData LocalDbConnectionString => _localDbConnectionString;

        public string ApplicationName => _applicationName;

        public string ApplicationVersion => _applicationVersion;

        public Guid LauncherId => _launcherId;

        /// <summary>
        /// Marked obsolete, so callers get a warning when they use it. OrganizationId is the int
        /// identifier that replaces it.
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid OrganizationId_old => _organizationIdOld;

        public int OrganizationId => _organizationId;
        
        public bool UseBorrowedAccessToken => _useBorrowedAccessToken;
    }
}
