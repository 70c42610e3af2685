/*
 * Four identifier kinds; Pesel is zero and so the default value.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums;

public enum EIdentifierType
{
    Pesel = 0,
    Krs = 1,
    Nip = 2,
    Regon = 3
}
