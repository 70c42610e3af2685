/*
 * Implements IRuchomosc with no members beyond a parameterless constructor.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class Ruchomosc : IRuchomosc
    {
        public Ruchomosc()
        {
        }
    }
}
