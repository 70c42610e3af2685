/*
 * Carries a district court name with three integer ids, compared by value as a record.
 */
namespace Ixnoria.WebServers.Models.InstitutionsServer
{
    public record DistrictCourtDto
    {
        public int Id { get; set; }
        public int ChamberId { get; set; }
        public int DistrictId { get; set; }
        public required string CourtName { get; set; }
    }
}
