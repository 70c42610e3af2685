/*
 * Splits the data into a basic interface, IKomornikBasicData, and a fuller IKomornik. The basic
 * one has personal and office text, an optional date, an IAdresSimple address and three text
 * builders. The full one adds names, signature, web page, hours, bank accounts and a richer
 * address.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IKomornikBasicData
{
    public DateTime? DataPowolania { get; }
    public string Email { get; }
    public string FullNazwaKancelarii { get; }
    public string FullNazwaKancelariiDopelniacz { get; }
    public string FullNazwaKancelariiMianownik { get; }
    public string Imie { get; }
    public string NazwaSadu { get; }
    public string Nazwisko { get; }
    public string NIP { get; }
    public string NrTelefonu { get; }
    public string Pesel { get; }
    public string SadApelacyjny { get; }
    public IAdresSimple Adres { get; }

    /// <summary>
    /// withoutPlChars defaults to false, so callers get the plain license text unless they ask for
    /// the stripped form.
    /// </summary>
    public string GetLicenseString(bool withoutPlChars = false);
    public string GetNormalizedImieNazwisko();
    public string GetNormalizedNazwaRazem();
}

public interface IKomornik : IKomornikBasicData
{
    public string GodzinyOtwarciaKancelarii { get; }
    public string Nazwa1 { get; }
    public string Nazwa2 { get; }
    public string Nazwa3 { get; }
    public string Podpis { get; }
    public string StronaWWW { get; }
    /// <summary>
    /// Redeclares Adres with TheOverlord.IAdres, which derives from IAdresSimple. An implementing
    /// class must satisfy both declarations, and since their types differ at least one needs an
    /// explicit implementation.
    /// </summary>
    public TheOverlord.IAdres Adres { get; }
    public IReadOnlyList<IRachunekBankowy> RachunkiBankowe { get; }
}
