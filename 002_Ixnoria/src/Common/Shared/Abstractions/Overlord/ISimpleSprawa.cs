/*
 * Minimal case view: an id and its signature.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.Abstractions.Overlord;

public interface ISimpleSprawa
{
    public int Id { get; }
    ISygnaturaSprawy SygnaturaSprawy { get; }
}
