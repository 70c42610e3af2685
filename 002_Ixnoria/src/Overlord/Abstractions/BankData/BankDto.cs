/*
 * Serializable carrier for IBank data: an integer identifier plus string properties, all settable,
 * with no logic or validation.
 */
using System;

namespace Ixnoria.Overlord.Abstractions.BankData;

[Serializable]
public class BankDto : IBank
{
    /// <summary>
    /// Every property is virtual, so a subclass can override any of them.
    /// </summary>
    public virtual int Idbanku { get; set; }

    public virtual string NazwaBanku1 { get; set; }

    public virtual string NazwaBanku2 { get; set; }

    public virtual string NumerRozliczeniowy { get; set; }

    public virtual string Ulica { get; set; }

    public virtual string Kod_pocztowy { get; set; }

    public virtual string Miejscowosc { get; set; }

    public virtual string NumerBudynku { get; set; }

    public virtual string NumerLokalu { get; set; }
}
