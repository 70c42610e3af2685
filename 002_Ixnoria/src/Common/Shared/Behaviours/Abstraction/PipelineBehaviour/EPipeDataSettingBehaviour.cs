/*
 * Choices for writing pipeline data that is already set: overwrite, skip, or throw.
 */
namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

public enum EPipeDataSettingBehaviour
{
    OverwriteIfSet,
    DoNothingIfSet,
    ThrowIfSet,
}
