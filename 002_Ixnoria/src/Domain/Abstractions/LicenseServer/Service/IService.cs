/*
 * A settable organization link and active flag for one service.
 */
using System;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Service;

public interface IService
{
    Guid OrganizationId { get; set; }
    bool IsActive { get; set; }
}
