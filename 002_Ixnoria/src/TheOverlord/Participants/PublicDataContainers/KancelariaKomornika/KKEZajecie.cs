/*
 * Holds one mutable, serializable record of an integer id, several strings and nullable dates,
 * with a shallow copy and a text form.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKEZajecie
    : ICloneable<KKEZajecie>
{
    public int IdEzajecia { get; set; }

    public string? KodOgnivo { get; set; }

    public string? IdPisma { get; set; }

    public string? NumerReferencyjny { get; set; }

    public string? IdentyfikatorBanku { get; set; }

    public string? NazwaBanku { get; set; }

    public DateTime? DataUtworzenia { get; set; }

    public DateTime? DataWyslania { get; set; }

    public DateTime? DataNotyfikacji { get; set; }

    public string? IdPismaPowiazanego { get; set; }

    public string? TypPisma { get; set; }

    /// <inheritdoc />
    public object Clone() => MakeClone();

    /// <inheritdoc />
    public KKEZajecie MakeClone()
    {
        // MemberwiseClone is enough here because every property is an int, string or DateTime?, so
        // the copy shares nothing that can change in place.
        var result = (KKEZajecie)MemberwiseClone();

        return result;
    }

    /// <inheritdoc />
    public override string ToString()
        => ReflectionHelpers.TryAllPropertiesToString(this, out var str)
            ? str
            : $"KK {nameof(KKEZajecie)}:{IdEzajecia}";
}
