/*
 * KK download requirements: model types, plus whether cost records need fixing.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig.Requirements
{
    internal class KKDALRequirements : DALRequirementsBase
    {
        public bool FixKspRecords { get; set; } = false;
    }
}
