/*
 * Descriptive organization data held mostly as text, plus a BailiffName value and a collection of
 * addresses. ThirdPartyProgram, DbProvider and DataPowolania are nullable, so callers must handle
 * their absence.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers;
using System;
using System.Collections.Generic;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Organizations;

public interface IOrganizationInfo
{
    string OrganizationName { get; }
    EMelnotor? ThirdPartyProgram { get; }
    EDBProvider? DbProvider { get; }
    BailiffName BailiffName { get; }
    string Nip { get; }
    string Pesel { get; }
    string Email { get; }
    string NrTelefonu { get; }
    string PelnaRozszerzonaNazwaKancelarii { get; }
    string SadApelacyjny { get; }
    DateTime? DataPowolania { get; }
    IReadOnlyCollection<IAddress> Addresses { get; }
}
