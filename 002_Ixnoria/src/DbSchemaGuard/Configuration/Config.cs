/*
 * Holds the settings one run works with: two flags and the mail-receiver choices copied from the
 * application configuration, plus values describing the running environment, all filled in through
 * property setters.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;

namespace Ixnoria.DbSchemaGuard.Configuration
{
    internal class Config : IConfig
    {
        public bool UseBorrowedAccessToken { get; set; }
        public bool UseDiagnosticsServer { get; set; }

        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        public string ComputerName { get; set; }
        public string BailiffNormalizedName { get; set; }
        public Guid OrganizationId { get; set; }
        public IConnectionStringData IxnoriaDbConnectionStringData { get; set; }
        public bool UseDefaultMailNotificationReceivers { get; set; }
        private readonly List<string> _additionalMailNotificationReceivers;
        public List<string> AdditionalMailNotificationReceivers => _additionalMailNotificationReceivers;
        /// <summary>
        /// The interface sees the same list read-only, while the class exposes it as a List so the
        /// builder can append receivers after construction.
        /// </summary>
        IReadOnlyCollection<string> IConfig.AdditionalMailNotificationReceivers => AdditionalMailNotificationReceivers;

        public Config()
        {
            // Created here so the list is never null, even when no receivers are added.
            _additionalMailNotificationReceivers = new List<string>();
        }
    }
}
