/*
 * An organization id held both as a Guid and as an int.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Organizations;

public interface IOrganizationId
{
    public Guid Id { get; }
    public int Id_INT { get; }
}
