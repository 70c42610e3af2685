/*
 * Represents a letter with its raw content, its action and its return envelopes. MakeClone gives a
 * deep copy, so edits to the clone never reach the original.
 */
using Ixnoria.Common.Shared.Abstractions;

using System;
using System.Linq;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

public class KKPismo : ICloneable<KKPismo>, ICloneable
{
    public int Ident { get; set; }

    public int? IdCzynnosci { get; set; }

    public byte[] Tresc { get; set; }

    public DateTime? DataUtworzenia { get; set; }

    public string NazwaCzynnosci { get; set; }

    public KKKopertaZwrotka[] KopertyZwrotki { get; set; }

    public object Clone()
    {
        return MakeClone();
    }

    public KKPismo MakeClone()
    {
        KKPismo kKPismo = (KKPismo)MemberwiseClone();
        KKPismo result = kKPismo;
        byte[] tresc = Tresc;
        // Copies the byte array so that changing the clone's content leaves the original's intact.
        // A null array stays null.
        kKPismo.Tresc = ((tresc != null) ? tresc.ToArray() : null);
        KKPismo kKPismo2 = kKPismo;
        KKKopertaZwrotka[] kopertyZwrotki = KopertyZwrotki;
        // Each envelope is cloned through its own MakeClone, so the new array shares no envelope
        // objects with the original.
        kKPismo2.KopertyZwrotki = ((kopertyZwrotki != null) ? (from x in kopertyZwrotki
                                                               select x.MakeClone()).ToArray() : null);
        return result;
    }
}
