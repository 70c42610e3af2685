/*
 * Serializable, mutable DTO that implements IZusUczestnik as nineteen virtual string properties,
 * with no defaults or validation.
 */
using System;

namespace Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;

/// <summary>
/// The attribute lets formatters that need it serialize the backing fields; every field is a
/// string, so no other type needs marking.
/// </summary>
[Serializable]
public class ZusUczestnikDto : IZusUczestnik
{
    public virtual string NazwaSkrot { get; set; }
    public virtual string Nazwa1 { get; set; }
    public virtual string Nazwa2 { get; set; }
    public virtual string Ulica { get; set; }
    /// <summary>
    /// NrDomu and NrMieszkania are separate strings here, whereas AdresInfo keeps a single
    /// NumerBudynkuLokalu.
    /// </summary>
    public virtual string NrDomu { get; set; }
    public virtual string NrMieszkania { get; set; }
    public virtual string Miejscowosc { get; set; }
    public virtual string KodPocztowy { get; set; }
    public virtual string Poczta { get; set; }
    public virtual string Email { get; set; }
    public virtual string Www { get; set; }
    public virtual string Telefon { get; set; }
    /// <summary>
    /// Pesel, Regon and Nip stay strings, so leading zeros survive and no format check runs.
    /// </summary>
    public virtual string Pesel { get; set; }
    public virtual string Regon { get; set; }
    public virtual string Nip { get; set; }
    public virtual string Powiat { get; set; }
    public virtual string Wojewodztwo { get; set; }
    public virtual string Gmina { get; set; }
    public virtual string KodUrzedu { get; set; }
}
