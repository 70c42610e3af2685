/*
 * Extends KKOrganDoKtoregoPrzekazujemySprawe with one extra string and hides its Clone and
 * MakeClone behind versions typed to this class.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKOrganOdKtoregoPrzekazanoSprawe
    : KKOrganDoKtoregoPrzekazujemySprawe, ICloneable<KKOrganOdKtoregoPrzekazanoSprawe>
{
    public string? SygnaturaPoprzedniejSprawy { get; set; }

    /// <inheritdoc />
    public new object Clone() => MakeClone();

    /// <inheritdoc />
    public new KKOrganOdKtoregoPrzekazanoSprawe MakeClone()
    {
        // MemberwiseClone in the base keeps the runtime type, so this cast holds; the extra string
        // comes along, and Osoba is cloned there.
        var result = (KKOrganOdKtoregoPrzekazanoSprawe)base.MakeClone();

        return result;
    }
}
