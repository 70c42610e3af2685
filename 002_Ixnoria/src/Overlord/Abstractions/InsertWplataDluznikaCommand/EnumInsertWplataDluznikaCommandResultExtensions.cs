/*
 * Only the Success value counts as success; every other enum value, even an undefined one, gives
 * false.
 */
namespace Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand
{
    public static class EnumInsertWplataDluznikaCommandResultExtensions
    {
        public static bool IsSuccess(this EInsertWplataDluznikaCommandResult result) => 
            result == EInsertWplataDluznikaCommandResult.Success;
    }
}
