/*
 * Holds a KKOsoba, a string and an enum in a serializable object whose copy clones the nested
 * KKOsoba; KKOrganOdKtoregoPrzekazanoSprawe builds on it.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKOrganDoKtoregoPrzekazujemySprawe
    : ICloneable<KKOrganDoKtoregoPrzekazujemySprawe>
{
    public KKOsoba? Osoba { get; set; }

    public string? NazwaSadu { get; set; }

    public ETypOrganuPrzekazanieSprawy TypOrganu { get; set; }

    /// <inheritdoc />
    public object Clone() => MakeClone();

    /// <inheritdoc />
    public KKOrganDoKtoregoPrzekazujemySprawe MakeClone()
    {
        var result = (KKOrganDoKtoregoPrzekazujemySprawe)MemberwiseClone();
        // MemberwiseClone already carries over the string and the enum; only Osoba needs its own
        // clone, and a null Osoba stays null.
        result.Osoba = Osoba?.MakeClone();

        return result;
    }
}
