/*
 * A record with a numeric id and an optional chamber name, compared by value.
 */
namespace Ixnoria.WebServers.Models.InstitutionsServer;

public record BailiffsChamberDto
{
    public int Id { get; set; }
    public string? ChamberName { get; set; }
}
