/*
 * Checks a year and month and keeps them as a "YYYY-MM" string in Value. A year outside 1900–2999
 * or a month outside 1–12 throws EntityInvalidStateException, whose message carries both inputs.
 */
using Optional;


using Ixnoria.Ognivo.Domain.Model.Exceptions;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

/// <summary>
/// "Miesiąc i Rok, z powodu których Raty są wymagane"
/// </summary>
public sealed class MiesiacRokWymagalnosciRaty: OgnivoEntity
{
    public MiesiacRokWymagalnosciRaty(int year, int month)
    {
        if (year > 2999)
        {
            throw new EntityInvalidStateException(this.GetType(), $"{nameof(year)} {year}, {nameof(month)} {month}");
        }

        if (year < 1900)
        {
            throw new EntityInvalidStateException(this.GetType(), $"{nameof(year)} {year}, {nameof(month)} {month}");
        }

        if (month < 1)
        {
            throw new EntityInvalidStateException(this.GetType(), $"{nameof(year)} {year}, {nameof(month)} {month}");
        }

        if (month > 12)
        {
            throw new EntityInvalidStateException(this.GetType(), $"{nameof(year)} {year}, {nameof(month)} {month}");
        }

        // Pads single-digit months to two characters, e.g. year 2024 and month 3 give "2024-03",
        // while month 11 gives "2024-11".
        var paddedMonth = month.ToString().PadLeft(2, '0');

        Value = $"{year}-{paddedMonth}";
    }

    public string Value { get; }
}
