/*
 * A byte-backed enum with explicit values. None is 0 and therefore the default value.
 */
namespace Ixnoria.Domain.Zus
{
    public enum ERencistaEmeryt : byte
    {
        None = 0,
        Emeryt = 1,
        Rencista = 2
    }
}
