/*
 * Read-only announcement record with an identifier, a name and an announcement date.
 */
using System;

namespace Ixnoria.Common.CommonData.Models;

public interface IGusAnnouncement
{
    DateTime AnnouncementDate { get; }

    int Id { get; }

    string Name { get; }
}
