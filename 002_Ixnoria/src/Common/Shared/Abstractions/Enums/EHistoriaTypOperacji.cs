/*
 * Insert, Update and Delete start at 1, so zero matches no member.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums;

public enum EHistoriaTypOperacji
{
    Insert = 1,
    Update = 2,
    Delete = 3,
}
