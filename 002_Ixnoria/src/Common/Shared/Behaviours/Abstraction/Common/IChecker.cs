/*
 * Checks return a flag paired with a string, either with no input or against supplied data.
 */
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Common;

public interface IChecker
{
    Task<(bool, string)> CheckAsync();
}

public interface IChecker<TDataBeingChecked>
{
    Task<(bool, string)> CheckAsync(TDataBeingChecked dataToCheck);
}
