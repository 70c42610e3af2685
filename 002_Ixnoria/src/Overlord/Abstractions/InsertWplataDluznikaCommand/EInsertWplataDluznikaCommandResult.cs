/*
 * Outcome of inserting a Wplata for a Dluznik; Success is 0.
 */
namespace Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand;
public enum EInsertWplataDluznikaCommandResult
{
    Success = 0,
    Failure_SprawaNotExists = 1,
    Failure_UczestnikDluznikaNotExists = 2,
}
