using System;
using Ixnoria.TheOverlord.Basics.EntryPoint;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.Modules.Base;
using Sprawy = Ixnoria.TheOverlord.DAL.KK.KKModels.Sprawy;

namespace Ixnoria.TheOverlord.Processing.KancelariaKomornika.Modules
{
    class KKSprawyTytulyGetter : SprawyTytulyGetterBase<Sprawy>, ISprawyTytulyGetter<Sprawy>
    {
        /// <summary>
        /// Only the basic title data is taken from the vault for a KK case.
        /// </summary>
        protected override Ixnoria.Common.Shared.DataContainers.Sprawa ProcessSprawa(SprawaTytulyVault vault, Sprawy sprawa, DateTime dataPracy)
        {
            return vault.GetSprawaTytulyBasicData(sprawa, dataPracy);
        }
    }
}
