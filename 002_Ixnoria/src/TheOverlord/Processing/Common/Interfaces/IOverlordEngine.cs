/*
 * Maps one InputData to an array of Sprawa through CreateRepositories.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IOverlordEngine
{
    Sprawa[] CreateRepositories(InputData inputData);
}
