/*
 * Holds one nullable string in a serializable object whose copy is a plain MemberwiseClone, which
 * is enough since strings cannot change in place.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKNieruchomosc
    : ICloneable<KKNieruchomosc>
{
    public string? NumerKsiegiWieczystej { get; set; }

    /// <inheritdoc />
    public object Clone() => MakeClone();

    /// <inheritdoc />
    public KKNieruchomosc MakeClone()
    {
        var result = (KKNieruchomosc)MemberwiseClone();

        return result;
    }
}
