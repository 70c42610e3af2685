/*
 * Read-only average salary amount with its start date and linked announcement.
 */
using System;

namespace Ixnoria.Common.CommonData.Models;

public interface IAverageSalary
{
    decimal Amount { get; }

    DateTime ApplicableSince { get; }

    IGusAnnouncement GusAnnouncement { get; }

    int Id { get; }
}
