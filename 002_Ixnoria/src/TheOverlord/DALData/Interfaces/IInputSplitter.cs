/*
 * Internal contract that maps a single InputData to an array of InputData.
 */
using Ixnoria.TheOverlord.Configuration.BuilderConfig;

namespace Ixnoria.TheOverlord.DALData.Interfaces
{
    internal interface IInputSplitter
    {
        InputData[] SplitInputData(InputData data);
    }
}
