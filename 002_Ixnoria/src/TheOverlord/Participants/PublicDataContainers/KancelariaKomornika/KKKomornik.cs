/*
 * Holds one mutable, serializable record of strings, a nullable int, a nested KKAdres and a
 * sequence of KKRachunek, with a copy that duplicates the nested objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKKomornik
    : ICloneable<KKKomornik>
{
    public string? Nazwa1 { get; set; }

    public string? Nazwa2 { get; set; }

    public string? Nazwa3 { get; set; }

    public string? Imie { get; set; }

    public string? Nazwisko { get; set; }

    public string? NazwaSadu { get; set; }

    public int? ID_sadu { get; set; }

    public string? StronaWWW { get; set; }

    public string? Email { get; set; }

    public string? GodzinyKancelaria { get; set; }

    public KKAdres? Adres { get; set; }

    public IEnumerable<KKRachunek?>? RachunkiBankowe { get; set; }

    /// <inheritdoc />
    public object Clone() => MakeClone();

    /// <inheritdoc />
    public KKKomornik MakeClone()
    {
        var result = (KKKomornik)MemberwiseClone();
        // Adres is cloned so the copy does not share the address object; a null Adres stays null.
        result.Adres = Adres?.MakeClone();

        // Select is deferred: the copy holds a lazy projection over the original sequence, so each
        // enumeration clones the elements present at that moment.
        result.RachunkiBankowe = RachunkiBankowe?.Select(x => x.MakeClone());

        return result;
    }
}
