namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;

/// <summary>
/// Marks a singleton that initialises itself when it is created; AddIxnoriaCommonSharedBehavioursInitializableSingletons
/// registers it so that the Initializer resolves it at start.
/// </summary>
public interface ISimpleInitializable
{
}
