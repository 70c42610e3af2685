/*
 * Three debtor kinds, with Entity at zero and so the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums;

public enum EKRZDebtorType
{
    Entity = 0,
    Individual = 1,
    IndividualEntity = 2,
}
