/*
 * Marks an object tied to one software through its Guid.
 */
using System;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public interface ISoftwareRelated
{
    Guid SoftwareId { get; }
}
