/*
 * Carries a regional court's name, number, id and postal address as a record compared by value.
 */
namespace Ixnoria.WebServers.Models.InstitutionsServer
{
    public record RegionalCourtDto
    {
        public required string Address { get; set; }
        public required string City { get; set; }
        public required string CourtName { get; set; }
        /// <summary>
        /// Not required, so it defaults to zero if left unset.
        /// </summary>
        public int CourtNumber { get; set; }
        public int Id { get; set; }
        public required string PostalCode { get; set; }
    }
}
