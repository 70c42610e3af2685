/*
 * One enforcement cost line with its legal reference, names in plain and RTF text, and enum
 * settings. It carries amount families N, S for Dluznik, Wierzyciel, Sad and Suma, PZ and SPK, and
 * matching VAT figures. It also has lists of payments, methods, acts and articles, and an Exists
 * flag. Everything is read-only except KogoObciazyc.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IKosztEgzekucyjny
{
    public string Art { get; }
    public string Nazwa_Plain { get; }
    public string Nazwa_Rtf { get; }

    public EDBValue DBValueType { get; }
    public EUstawa DomyslnaUstawaKwoty { get; }
    public EUstawa UstawaSprawy { get; }
    public EWgOe TypKwoty { get; }

    /// <summary>
    /// Ilosc wplacajacych
    /// </summary>
    public int IloscWplacajacych { get; }

    /// <summary>
    /// Used to place this line among others; the scale is left to implementations.
    /// </summary>
    public int OrderIndex { get; }

    public decimal KwotaN { get; }
    public decimal KwotaN_NoVat { get; }
    public decimal KwotaN_WithVat { get; }

    /// <summary>
    /// Each S family has a base, NoVat, WithVat and _IncludingKwotyStornowane variant of each; the
    /// interface does not fix how they relate.
    /// </summary>
    public decimal KwotaS_Dluznik { get; }
    public decimal KwotaS_Dluznik_NoVat { get; }
    public decimal KwotaS_Dluznik_WithVat { get; }
    public decimal KwotaS_Dluznik_IncludingKwotyStornowane { get; }
    public decimal KwotaS_Dluznik_NoVat_IncludingKwotyStornowane { get; }
    public decimal KwotaS_Dluznik_WithVat_IncludingKwotyStornowane { get; }

    public decimal KwotaS_Wierzyciel { get; }
    public decimal KwotaS_Wierzyciel_NoVat { get; }
    public decimal KwotaS_Wierzyciel_WithVat { get; }
    public decimal KwotaS_Wierzyciel_IncludingKwotyStornowane { get; }
    public decimal KwotaS_Wierzyciel_NoVat_IncludingKwotyStornowane { get; }
    public decimal KwotaS_Wierzyciel_WithVat_IncludingKwotyStornowane { get; }

    public decimal KwotaS_Sad { get; }
    public decimal KwotaS_Sad_NoVat { get; }
    public decimal KwotaS_Sad_WithVat { get; }
    public decimal KwotaS_Sad_IncludingKwotyStornowane { get; }
    public decimal KwotaS_Sad_NoVat_IncludingKwotyStornowane { get; }
    public decimal KwotaS_Sad_WithVat_IncludingKwotyStornowane { get; }

    public decimal KwotaS_Suma { get; }
    public decimal KwotaS_Suma_NoVat { get; }
    public decimal KwotaS_Suma_WithVat { get; }
    public decimal KwotaS_Suma_IncludingKwotyStornowane { get; }
    public decimal KwotaS_Suma_NoVat_IncludingKwotyStornowane { get; }
    public decimal KwotaS_Suma_WithVat_IncludingKwotyStornowane { get; }

    /// <summary>
    /// SPK has only a NoVat form, with no VAT or stornowane variant.
    /// </summary>
    public decimal KwotaSPK_NoVat { get; }

    public decimal KwotaPZ { get; }
    public decimal KwotaPZ_NoVat { get; }
    public decimal KwotaPZ_WithVat { get; }
    public decimal KwotaPZ_IncludingKwotyStornowane { get; }
    public decimal KwotaPZ_NoVat_IncludingKwotyStornowane { get; }
    public decimal KwotaPZ_WithVat_IncludingKwotyStornowane { get; }

    /// <summary>
    /// VatN has no stornowane variant; the others have one each.
    /// </summary>
    public decimal VatN { get; }
    public decimal VatPZ { get; }
    public decimal VatS_Dluznik { get; }
    public decimal VatS_Wierzyciel { get; }
    public decimal VatS_Sad { get; }
    public decimal VatS_Suma { get; }
    public decimal VatPZ_IncludingKwotyStornowane { get; }
    public decimal VatS_Dluznik_IncludingKwotyStornowane { get; }
    public decimal VatS_Wierzyciel_IncludingKwotyStornowane { get; }
    public decimal VatS_Sad_IncludingKwotyStornowane { get; }
    public decimal VatS_Suma_IncludingKwotyStornowane { get; }

    /// <summary>
    /// Parallel lists: methods come in plain and _IncludingKwotyStornowane forms, while acts,
    /// articles and IdPrzepis are plain lists of values.
    /// </summary>
    public IReadOnlyList<ISingleSposobEgzekucjiDluznik> SingleSposobEgzekucjiDluznik { get; }
    public IReadOnlyList<IKspRecord_SingleKosztEgzekucyjny> Splaty { get; }
    public IReadOnlyList<ESposobEgzekucji> SposobyEgzekucji { get; }
    public IReadOnlyList<ESposobEgzekucji> SposobyEgzekucji_IncludingKwotyStornowane { get; }
    public IReadOnlyList<EUstawa> Ustawy { get; }
    public IReadOnlyList<int> Artykuly { get; }
    public IReadOnlyList<int> IdPrzepis { get; }
    /// <summary>
    /// The only settable member; null leaves the charged party unchosen.
    /// </summary>
    public EKogoObciazyc? KogoObciazyc { get; set; }

    /// <summary>
    /// Lets callers tell a real entry from an empty placeholder.
    /// </summary>
    public bool Exists { get; }
}
