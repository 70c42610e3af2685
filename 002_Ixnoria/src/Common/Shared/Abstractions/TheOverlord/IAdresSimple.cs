using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

/// <summary>
/// A simple address representation with common details.
/// </summary>
public interface IAdresSimple
{
    public string Kod_pocztowy { get; }
    public string Miejscowosc { get; }
    public string NumerBudynku { get; }
    public string NumerLokalu { get; }
    public ESkrotLokacji SkrotLokacji { get; }
    public string Ulica { get; }
}
