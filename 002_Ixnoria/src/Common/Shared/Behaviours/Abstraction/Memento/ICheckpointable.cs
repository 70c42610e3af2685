namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;

public interface ICheckpointable
{
    /*
     * NOTE:
     * SaveState returns an opaque object, so it is easier to
     * make changes in memento structure (state) without a need to change the interface.
     */
    object SaveState();
    void RestoreState(object state);
    /// <summary>
    /// States are opaque, so only the implementation that created them can compare them.
    /// </summary>
    bool AreStatesEqual(object stateA, object stateB);
}
