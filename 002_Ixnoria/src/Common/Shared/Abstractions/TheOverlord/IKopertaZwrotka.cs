/*
 * A return envelope with its id, cost, optional recipient id, letter and envelope types, two
 * optional dates, send number, address and addressee. IAdres here resolves to TheOverlord.IAdres,
 * since that namespace is searched first.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IKopertaZwrotka
{
    public int IdKopertoZwrotki { get; }
    public decimal KosztKorespondencji { get; }
    public int? IdOdbiorca { get; }

    public ETypListu TypListu { get; }
    public ETypKopertozwrotki TypKopertozwrotki { get; }

    public DateTime? DataWyslania { get; }
    public DateTime? DataDoreczenia { get; }

    public string NumerNadawczy { get; }
    public IAdres Adres { get; }
    public IUczestnik Adresat { get; }
}
