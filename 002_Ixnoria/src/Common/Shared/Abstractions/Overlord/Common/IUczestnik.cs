/*
 * A case participant, keyed through IID and IIdentifiable<int>, extending the simple person view.
 * It adds death and birth data, document data, validity flags for each identifier, phone numbers,
 * bank accounts and addresses.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IUczestnik : IID, IIdentifiable<int>, ISimpleOsobaInfo
{
    public string AktZgonuUrzadStanuCywilnego { get; }
    public DateTime? DataAktuZgonu { get; }
    public DateTime? DataUrodzenia { get; }
    public DateTime? DataZgonu { get; }
    public string Email { get; }
    /// <summary>
    /// Three flags about how the database marks person kind: unmarked, wrongly physical, wrongly
    /// non-physical.
    /// </summary>
    public bool IsNieoznaczonyWBazieJakoOsobaFizycznaLubNiefizyczna { get; }
    public bool IsNIPValid { get; }
    public bool? IsNumerDokumentuValid { get; }
    public bool IsOsobaFizyczna { get; }
    public bool IsPESELValid { get; }
    public bool IsRegonValid { get; }
    public bool IsZleOznaczonyWBazieJakoOsobaFizyczna { get; }
    public bool IsZleOznaczonyWBazieJakoOsobaNIEFizyczna { get; }
    public string Numer_dokumentu { get; }
    /// <summary>
    /// Returned as an array, unlike the read-only lists below, so callers can change elements.
    /// </summary>
    public INumerTelefonu[] NumeryTelefonow { get; }
    public ERodzajDokumentu Rodzaj_dokumentu { get; }
    public string WaszZnak { get; }
    public IReadOnlyList<IRachunekBankowy> RachunkiBankowe { get; }
    /// <summary>
    /// IAdres resolves to the Overlord.Common four-string interface, since the enclosing namespace
    /// is searched before using directives.
    /// </summary>
    public IReadOnlyList<IAdres> Adresy { get; }

    public string GetNazwiskoOrNazwaRazem();

    public string GetNormalizedNazwaRazem();
}
