/*
 * Builds the list of mail addresses to notify, reading the configuration afresh on each call.
 * Default receivers come first when the configuration enables them, followed by any additional
 * configured addresses. Duplicates are not removed.
 */
using Ixnoria.Common.Mail.Internal;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Processing.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.DbSchemaGuard.Processing.Services;

internal class MailNotificationsListenersRepository : IMailNotificationsListenersRepository
{
    /// <summary>
    /// Only the first address each receiver resolves to is used, and receivers that resolve to none
    /// are skipped.
    /// </summary>
    private readonly EReceiver[] _hardcodedReceivers = new[]
    {
        EReceiver.OverlordDedicatedAddress, 
    };
    private readonly IConfigService _configService;  
        
    public MailNotificationsListenersRepository(IConfigService configService)
    {
        _configService = configService;
    }

    public async Task<string[]> GetListenersAsync()
    {
        var mainConfig = await _configService.GetConfigAsync();
        var result = new List<string>();
        
        if(mainConfig.UseDefaultMailNotificationReceivers)
        {
            var extraReceiversResult = _hardcodedReceivers
                .Select(x => x.GetMailAddresses().FirstOrDefault()?.Email)
                .Where(x => x is not null)
                .ToArray();
                
            if(extraReceiversResult.Any())
                result.AddRange(extraReceiversResult!);
        }

        // Added regardless of the default-receivers flag; if both sources are empty, an empty
        // array is returned.
        if(mainConfig.AdditionalMailNotificationReceivers.Any())
            result.AddRange(mainConfig.AdditionalMailNotificationReceivers);
            
        return result.ToArray();
    }
}
