/*
 * Extension that counts only EInsertPrzelewZusCommandResult.Success as success; every other value,
 * including undefined casts, returns false.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

public static class EnumInsertPrzelewZusCommandResultExtensions
{
    public static bool IsSuccess(this EInsertPrzelewZusCommandResult result)
    {
        return result == EInsertPrzelewZusCommandResult.Success;
    }
}
