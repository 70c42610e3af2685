/*
 * Holds one replaceable value of a reference type; the class constraint keeps value types out.
 */
namespace Ixnoria.Common.GUI.State.Store
{
    public interface IStore<T> where T : class
    {
        T Store { get; set; }
    }
}
