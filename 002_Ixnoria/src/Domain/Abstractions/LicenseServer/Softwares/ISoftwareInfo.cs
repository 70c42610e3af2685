/*
 * A minimal read-only view of a software item that exposes only its Name.
 */
using ExtendedSoftwareId = System.Guid;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Softwares;

public interface ISoftwareInfo
{
    string Name { get; }
}
