/*
 * Request payload pairing an optional Hash string with an EMelnotor value and a database provider.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.WebServers.Models.ApplicationServer;

public class CheckSupportAsyncRequestDto
{
    public string? Hash { get; set; }
    public EMelnotor ThirdPartyType { get; set; }
    public EDBProvider DBProvider { get; set; }
}
