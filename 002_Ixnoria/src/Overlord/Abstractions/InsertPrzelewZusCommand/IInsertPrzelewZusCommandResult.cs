/*
 * Outcome code of a ZUS transfer insert together with an IdKsp integer.
 */
namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
public interface IInsertPrzelewZusCommandResult
{
    public EInsertPrzelewZusCommandResult Result { get;  }
    public int IdKsp { get; }
}
