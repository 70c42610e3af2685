/*
 * Decision kind, with Unknown at zero and otherwise Restructuring or Bankruptcy.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums;

public enum EKRZDecisionType
{
    Unknown = 0,
    Restructuring = 1,
    Bankruptcy = 2
}
