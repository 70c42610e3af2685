using AutoMapper;

namespace Ixnoria.WebServers.Models.Common.DomainSpecific;

/// <summary>
/// The mapping profile of the licensed czynnosci server's API log records; LicensedCzynnosciApiLogRecordProcessed
/// is named after it. The client maps nothing with it.
/// </summary>
public class ServerApiLicensedCzynnosciLogRecordMapperProfile : Profile
{
}
