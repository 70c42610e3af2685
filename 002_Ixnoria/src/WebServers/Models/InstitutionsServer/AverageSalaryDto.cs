/*
 * Holds an average salary amount, the date it applies from, and an optional linked announcement.
 */
using System;

namespace Ixnoria.WebServers.Models.InstitutionsServer;

public class AverageSalaryDto
{
    public decimal Amount { get; set; } = 0;
    /// <summary>
    /// Left unset, this defaults to DateTime.MinValue.
    /// </summary>
    public DateTime ApplicableSince { get; set; } = DateTime.MinValue;
    public GusAnnouncementDto? GusAnnouncement { get; set; }
}
