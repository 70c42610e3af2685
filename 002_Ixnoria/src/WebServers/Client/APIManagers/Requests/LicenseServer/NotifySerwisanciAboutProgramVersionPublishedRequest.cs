/*
 * Asks the license server to send its mail notification about a published program version, packing
 * program, version and description into one DTO and posting it through the license API manager.
 */
using System.Net.Http;
using System.Threading.Tasks;

using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.EmailNotifications;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

public class NotifySerwisanciAboutProgramVersionPublishedRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    protected NotifySerwisanciAboutProgramVersionPublishedRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<string>> NotifySerwisanciAboutProgramVersionPublishedAsync(string program, string version, string description)
    {
        // Only the description is converted, to Base64 with the shared converter; program and
        // version go through unchanged.
        var dto = new NotifySerwisanciAboutProgramVersionPublishedDto
        {
            Program = program,
            Version = version,
            DescriptionBase64 = Utils.Converters.Base64Converter.ToBase64FromPlain(description)
        };

        // POST with a null second argument and the DTO as payload.
        return await _manager.MakeRequest<NotifySerwisanciAboutProgramVersionPublishedDto>(
            "MailMessages/NotifySerwisanciAboutProgramVersionPublished",
            null,
            HttpMethod.Post,
            dto,
            true).ConfigureAwait(false);
    }
}
