/*
 * Result codes for inserting a ZUS transfer; Success is 0 and every failure uses the Failure_
 * prefix.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
public enum EInsertPrzelewZusCommandResult
{
    Success = 0,
    Failure_NotEnoughMoney = 1,
    Failure_SprawaNotExists = 2,
    Failure_LackOfZaliczka = 3,
    Failure_SprawaNotCzynna = 4,
}
