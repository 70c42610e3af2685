/*
 * Input for adding one Trzeciodluznik: name, PESEL, NIP, REGON, address, an array of types, a
 * start date, KodUbezpieczenia and a DluznikRencistaEmerytType value.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Domain.SprawyKomornicze;
using Ixnoria.Domain.Zus;
using System;

namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
public interface ITrzeciodluznikInput
{
    public string Nazwa { get; }
    public string Nip { get; }
    public string Pesel { get; }
    public string Regon { get; }
    public IAdres Adres { get; }
    /// <summary>
    /// An array, so one input can carry several ETypTrzeciodluznika values at once.
    /// </summary>
    public ETypTrzeciodluznika[] TypyTrzeciodluznika { get; }
    public DateTime DataPoczatkowa { get; }
    public string KodUbezpieczenia { get; }
    public ERencistaEmeryt DluznikRencistaEmerytType { get; }
}
