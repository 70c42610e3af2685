/*
 * Holds nullable name, court, address and bank fields behind IKomornikInfo. Explicit interface
 * members return the concrete Adres and BankInfo typed as IAdres and IBankInfo. Both name helpers
 * read only Imie, Nazwisko and NazwaSadu.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Zusilla.Models.ZusInfo;

namespace Ixnoria.Zusilla.Models.KomornikInfo;

[Serializable]
public class KomornikInfo : IKomornikInfo
{
    public virtual string? Nazwa1 { get; set; }
    public virtual string? Nazwa2 { get; set; }
    public virtual string? Imie { get; set; }
    public virtual string? NazwaSadu { get; set; }
    public virtual string? Nazwisko { get; set; }
    public virtual Adres? Adres { get; set; }
    public virtual BankInfo? BankInfo { get; set; }
    public virtual string? RachunekBankowy { get; set; }
    /// <summary>
    /// Explicit implementation lets the public property keep its concrete Adres type while the
    /// interface sees only IAdres.
    /// </summary>
    IAdres? IKomornikInfo.Adres => Adres;
    IBankInfo? IKomornikInfo.BankInfo => BankInfo;

    /// <summary>
    /// Nazwa1, Nazwa2 and RachunekBankowy play no part here; the merging and normalising is left to
    /// StringExtensions.
    /// </summary>
    public virtual string GetNormalizedNazwaRazem()
        => StringExtensions.MergeIntoNormalizedNazwaRazem(Imie, Nazwisko, NazwaSadu);

    public virtual BailiffName ToBailiffName()
        => new(Imie, Nazwisko, NazwaSadu);
}

/// <summary>
/// Plain address holder whose parts are all nullable and virtual.
/// </summary>
public class Adres : IAdres
{
    public virtual string? KodPocztowy { get; set; }
    public virtual string? Miejscowosc { get; set; }
    public virtual string? Ulica { get; set; }
    public virtual string? NumerBudynku { get; set; }
    public virtual string? NumerLokalu { get; set; }
}
