/*
 * Internal counterpart taking the same InputData and IDalNotificationToken but returning an
 * ISprawa array instead of a DALResult.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;

namespace Ixnoria.TheOverlord.DALData.Interfaces
{
    internal interface IDALManager
    {
        ISprawa[] GetSprawy(InputData input, IDalNotificationToken dalToken);
    }
}
