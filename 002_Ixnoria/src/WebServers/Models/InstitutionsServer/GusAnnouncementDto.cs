/*
 * Holds an announcement date and a required name, compared by reference.
 */
using System;

namespace Ixnoria.WebServers.Models.InstitutionsServer
{
    public class GusAnnouncementDto
    {
        public DateTime AnnouncementDate { get; set; }
        public required string Name { get; set; }
    }
}
