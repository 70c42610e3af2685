/*
 * Declares retrieval of requirements of a type derived from DALRequirementsBase for a given
 * InputData.
 */
using Ixnoria.TheOverlord.Configuration.BuilderConfig;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig.Requirements
{
    internal interface IDALRequirementsManager<T> where T : DALRequirementsBase
    {
        public T GetRequirememnts(InputData input);
    }
}
