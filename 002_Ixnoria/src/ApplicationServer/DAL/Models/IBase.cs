/*
 * Entity contract with an integer key, a required creation time, and optional last-update and
 * deletion times.
 */
using System;

namespace Ixnoria.ApplicationServer.DAL.Models;

public interface IBase
{
    int Id { get; set; }

    DateTimeOffset Created { get; set; }

    DateTimeOffset? LastUpdated { get; set; }

    DateTimeOffset? Deleted { get; set; }
}
