/*
 * Plugs KomornikSQL cases into SprawyTytulyGetterBase by overriding ProcessSprawa. The override
 * hands the case and work date to the vault's GetSprawaTytulyBasicData and returns that shared
 * Sprawa result unchanged.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.Modules.Base;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

namespace Ixnoria.TheOverlord.Processing.KomornikSQL.Modules
{
    class KSQLSprawyTytulyGetter : SprawyTytulyGetterBase<Sprawa>, ISprawyTytulyGetter<Sprawa> 
    {
        protected override Ixnoria.Common.Shared.DataContainers.Sprawa ProcessSprawa(SprawaTytulyVault vault, Sprawa sprawa, DateTime dataPracy)
        {
            return vault.GetSprawaTytulyBasicData(sprawa, dataPracy);
        }
    }
}
