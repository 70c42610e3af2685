/*
 * Record result whose IdKsp is -1 until set; equality compares both properties by value.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

public record InsertPrzelewZusCommandResult : IInsertPrzelewZusCommandResult
{
    public EInsertPrzelewZusCommandResult Result { get; set; }
    public int IdKsp { get; set; } = -1;
}
