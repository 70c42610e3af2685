/*
 * Read-only view of an institution. KodUczestnika_aka_NumerRozliczeniowy has the same
 * EightDigitIdentifier type that AddAdresatPismaUczestnik takes. DateFrom and DeputyDateFrom are
 * nullable and may be unset.
 */
using Ixnoria.Common.Shared.DataContainers;
using System;

namespace Ixnoria.Ognivo.Abstractions.Data
{
    public interface IOgnivoInstitution
    {
        IOgnivoAdres Address { get; }
        DateTime? DateFrom { get; }
        DateTime? DeputyDateFrom { get; }
        string Name { get; }
        string DeputyName { get; }
        string DeputyReference { get; }
        string NIP { get; }
        EightDigitIdentifier KodUczestnika_aka_NumerRozliczeniowy { get; }
        bool StatusCzyDziala { get; }
    }

} //IOgnivoInstitution
