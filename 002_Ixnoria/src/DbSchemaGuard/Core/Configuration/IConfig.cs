/*
 * Read-only settings for the schema guard: feature switches, the running application's name,
 * version and computer, the organization identity, the local database connection, and mail
 * receivers. A switch turns the default receivers on or off, and a separate list adds more.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using System;
using System.Collections.Generic;

namespace Ixnoria.DbSchemaGuard.Core.Configuration;

public interface IConfig
{
    bool UseBorrowedAccessToken { get; }
    bool UseDiagnosticsServer { get; }
    
    string ApplicationName { get; }
    string ApplicationVersion { get; }
    string ComputerName { get; }
    string BailiffNormalizedName { get; }
    Guid OrganizationId { get; }
    
    IConnectionStringData IxnoriaDbConnectionStringData { get; }
    
    bool UseDefaultMailNotificationReceivers { get; }
    IReadOnlyCollection<string> AdditionalMailNotificationReceivers { get; }
}
