/*
 * Carries a return envelope's addressee, postage cost, sending and delivery dates and tracking
 * number, and can copy itself.
 */
using Ixnoria.Common.Shared.Abstractions;

using System;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

public class KKKopertaZwrotka : ICloneable<KKKopertaZwrotka>, ICloneable
{
    public int IdKopertoZwrotki { get; set; }

    public int? IdUczestnikaAdresata { get; set; }

    public decimal KosztKorespondencji { get; set; }

    public DateTime? DataWyslania { get; set; }

    public DateTime? DataDoreczenia { get; set; }

    public string NumerNadawczy { get; set; }

    public object Clone()
    {
        return MakeClone();
    }

    public KKKopertaZwrotka MakeClone()
    {
        // A memberwise copy is enough here because every field is a value type or an immutable
        // string, so the clone shares nothing mutable.
        KKKopertaZwrotka kKKopertaZwrotka = (KKKopertaZwrotka)MemberwiseClone();
        KKKopertaZwrotka result = kKKopertaZwrotka;
        return result;
    }
}
