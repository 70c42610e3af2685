/*
 * Serializable record result; unlike InsertPrzelewZusCommandResult, its IdKsp defaults to 0, not
 * -1.
 */
using System;

namespace Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand;

[Serializable]
public record InsertWplataDluznikaCommandResultDto : IInsertWplataDluznikaCommandResult
{
    public EInsertWplataDluznikaCommandResult Result { get; set; }
    public int IdKsp { get; set; }
}
