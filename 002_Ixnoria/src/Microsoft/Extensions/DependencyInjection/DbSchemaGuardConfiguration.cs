/*
 * Holds the setup options for the schema guard: every flag defaults to true, and the extra mail
 * receiver list starts empty and can only grow.
 */
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Extensions.DependencyInjection;

public class DbSchemaGuardConfiguration
{
    private bool _useBorrowedAccessTokenInWebServers = true;
    private bool _addWebApiWithProductionConfigAutomatically = true;
    private bool _useDiagnosticsServer = true;
    private bool _useDefaultMailNotificationReceivers = true;
    private List<string> _additionalMailNotificationReceivers = new();

    public bool UseBorrowedAccessTokenInWebServers { get => _useBorrowedAccessTokenInWebServers; set => _useBorrowedAccessTokenInWebServers = value; }
    public bool AddWebApiWithProductionConfigAutomatically { get => _addWebApiWithProductionConfigAutomatically; set => _addWebApiWithProductionConfigAutomatically = value; }
    public bool UseDiagnosticsServer { get => _useDiagnosticsServer; set => _useDiagnosticsServer = value; }
    public bool UseDefaultMailNotificationReceivers { get => _useDefaultMailNotificationReceivers; set => _useDefaultMailNotificationReceivers = value; }

    public void AddAdditionalMailNotificationReceivers(params string[] emails)
    {
        // A null or empty argument is ignored; otherwise entries are appended as given, so repeats
        // across calls are stored.
        if (emails?.Any() == true)
        {
            _additionalMailNotificationReceivers.AddRange(emails);
        }
    }

    /// <summary>
    /// Each read removes duplicates with the default case-sensitive string comparison and builds a
    /// new list, so callers get a snapshot that later additions do not change.
    /// </summary>
    internal IReadOnlyCollection<string> AdditionalMailNotificationReceivers => _additionalMailNotificationReceivers.Distinct().ToList().AsReadOnly();
}
