/*
 * Pairs that outcome with an IdKsp integer, as the ZUS transfer result does.
 */
namespace Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand;
public interface IInsertWplataDluznikaCommandResult
{
    public EInsertWplataDluznikaCommandResult Result { get;  }
    public int IdKsp { get; }
}
