/*
 * Single-call contract that triggers navigation again, to a target the implementation chooses.
 */
namespace Ixnoria.Common.GUI.State.Navigation
{
    public interface IRenavigator
    {
        void Renavigate();
    }
}
