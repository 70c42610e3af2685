/*
 * Choices for reading pipeline data that was never set: return none, or throw.
 */
namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

public enum EPipeDataGettingBehaviour
{
    GetNoneIfNotSet,
    ThrowIfNotSet,
}
