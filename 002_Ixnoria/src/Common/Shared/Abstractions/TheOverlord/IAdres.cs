/*
 * Richer address than IAdresSimple. It adds three alternative names, a correspondence flag, a
 * postal-code check, post office, address kind and street with prefix. ToStringWithFeatures gives
 * its text form; its content is left to implementations.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IAdres : IAdresSimple
{
    public string AlternatywnaNazwa1 { get; }
    public string AlternatywnaNazwa2 { get; }
    public string AlternatywnaNazwa3 { get; }
    public bool IsAdresKorespondencji { get; }
    public bool IsKodPocztowyValid { get; }
    public string Poczta { get; }
    public ERodzajAdresu RodzajAdresu { get; }
    public string UlicaWithSkrot { get; }
    public string ToStringWithFeatures();
}
