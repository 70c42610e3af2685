/*
 * An average salary amount with the date it applies from, linked to a GusAnnouncement.
 */
using System;

namespace Ixnoria.Common.CommonData.Models;

public class AverageSalary : IAverageSalary
{
    public int Id { get; set; }
    public decimal Amount { get; set; }
    public DateTime ApplicableSince { get; set; }

    /// <summary>
    /// Exposes the concrete navigation property through the interface's IGusAnnouncement type.
    /// </summary>
    IGusAnnouncement IAverageSalary.GusAnnouncement => GusAnnouncement;

    public virtual GusAnnouncement GusAnnouncement { get; set; }
}
