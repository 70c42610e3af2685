/*
 * Holds a location-type abbreviation and a street name, and joins the two into one full street
 * string.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.Participants.InternalDataContainers;

internal class UlicaSkrot
{
    private readonly ESkrotLokacji _skrotLokacji;
    private readonly string? _ulica;

    public UlicaSkrot(ESkrotLokacji skrotLokacji, string? ulica)
    {
        _skrotLokacji = skrotLokacji;
        _ulica = ulica;
    }

    public ESkrotLokacji SkrotLokacji => _skrotLokacji;
    public string? Ulica => _ulica;

    /// <summary>
    /// A null, empty or whitespace street gives an empty string, not null. Otherwise the result is
    /// the abbreviation's Description, a space and the street, with the joined text passed through
    /// ClearMultipleSpacebars.
    /// </summary>
    public string? GetFullUlica()
    {
        if (string.IsNullOrWhiteSpace(Ulica))
            return string.Empty;

        var fullUlica = SkrotLokacji.Description() + " " + Ulica;
        fullUlica = fullUlica.ClearMultipleSpacebars();

        return fullUlica;
    }
}
