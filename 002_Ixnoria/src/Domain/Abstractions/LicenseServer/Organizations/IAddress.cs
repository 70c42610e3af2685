/*
 * Address parts held as strings plus an ESkrotLokacji value; house and unit numbers are text, not
 * integers.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Organizations;

public interface IAddress
{
    ESkrotLokacji SkrotLokacji { get; }
    string Ulica { get; }
    string KodPocztowy { get; }
    string Miejscowosc { get; }
    string NrDomu { get; }
    string NrLokalu { get; }
}
