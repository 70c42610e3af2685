/*
 * Pairs two required bailiff office records: the downloaded data and the new data.
 */
namespace Ixnoria.WebServers.Models.InstitutionsServer
{
    public record BailiffsOfficeUpdateDataDto
    {
        public required BailiffsOfficeDto DownloadedData { get; set; }
        public required BailiffsOfficeDto NewData { get; set; }
    }
}
