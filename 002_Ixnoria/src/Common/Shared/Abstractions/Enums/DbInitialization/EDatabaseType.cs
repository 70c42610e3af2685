/*
 * Lists database kinds by name, from Other, the zero default, through Temporary1.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

public enum EDatabaseType
{
    Other,
    Main,
    Ixnoria,
    Pisma,
    Porta,
    Skany,
    Historia,
    Slow,
    Urz,
    Kp,
    Szab,
    Temporary1,
}
