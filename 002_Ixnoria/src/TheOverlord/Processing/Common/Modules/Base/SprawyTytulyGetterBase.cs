/*
 * Base class for basic-data getters. GetBasicData passes the unwrapped sprawa and the working date
 * to the subclass's ProcessSprawa, together with a SprawaTytulyVault that is created on the first
 * call and reused afterwards. Unlike the enforcement-cost base, it applies no module or ustawa
 * check, so every sprawa reaches ProcessSprawa.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using System;

namespace Ixnoria.TheOverlord.Processing.Common.Modules.Base
{
    internal abstract class SprawyTytulyGetterBase<T_Sprawa> : ISprawyTytulyGetter<T_Sprawa>
        where T_Sprawa : ISprawa
    {
        private SprawaTytulyVault? _sprawaTytulyVault = null;

        protected abstract Sprawa ProcessSprawa(SprawaTytulyVault vault, T_Sprawa sprawa, DateTime dataPracy);

        public Sprawa GetBasicData(RawSprawa<T_Sprawa> rawSprawa, DateTime dataPracy)
        {
            // The vault lives as long as this getter instance, so all sprawy processed by it share
            // the same vault.
            _sprawaTytulyVault ??= new SprawaTytulyVault();
            var result = ProcessSprawa(_sprawaTytulyVault, rawSprawa.Sprawa, dataPracy);

            return result;
        }
    }
}
