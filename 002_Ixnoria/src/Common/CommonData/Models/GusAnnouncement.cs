/*
 * Holds an announcement's identifier, date and name.
 */
using System;

namespace Ixnoria.Common.CommonData.Models;

public class GusAnnouncement : IGusAnnouncement
{
    public int Id { get; set; }
    public DateTime AnnouncementDate { get; set; }
    public string Name { get; set; }
}
