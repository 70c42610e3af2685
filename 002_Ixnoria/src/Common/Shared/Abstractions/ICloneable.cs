/*
 * Adds a typed MakeClone to System.ICloneable, whose Clone returns only object.
 */
namespace Ixnoria.Common.Shared.Abstractions
{
    public interface ICloneable<T> : System.ICloneable
    {
        T MakeClone();
    }
}
