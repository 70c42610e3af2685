/*
 * Internal contract with one void Retrieve taking ISprawa items and a BuildingConfig; since it
 * returns nothing, its effect shows only through side effects.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DALData.Interfaces
{
    internal interface IRawRepoRetriever
    {
        void Retrieve(IEnumerable<ISprawa> rawRepos, BuildingConfig config);
    }
}
