/*
 * Declares read-only amounts, mostly grouped as triples whose members end in _N, _S and _Pz, plus
 * aggregate sums, later-interest data, single-value figures and a nested
 * IKosztyObciazajaceDluznika breakdown. The main interface has only getters, so implementations
 * decide how each figure is computed. IAlimentySwiadczeniaBiezace, by contrast, is a mutable
 * holder with public setters for one instalment's figures.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord.OGNIWO;

public interface IOgniwoWartoscSwiadczenia
{
    decimal NaleznoscGlowna_N { get; }
    decimal NaleznoscGlowna_S { get; }
    decimal NaleznoscGlowna_Pz { get; }

    decimal Grzywna_N { get; }
    decimal Grzywna_S { get; }
    decimal Grzywna_Pz { get; }

    decimal KaraPieniezna_N { get; }
    decimal KaraPieniezna_S { get; }
    decimal KaraPieniezna_Pz { get; }

    decimal KwotaZabezpieczenia_N { get; }
    decimal KwotaZabezpieczenia_S { get; }
    decimal KwotaZabezpieczenia_Pz { get; }

    decimal Odsetki_N { get; }
    decimal Odsetki_S { get; }
    decimal Odsetki_Pz { get; }

    decimal KosztyPostepowaniaSadowego_N { get; }
    decimal KosztyPostepowaniaSadowego_S { get; }
    decimal KosztyPostepowaniaSadowego_Pz { get; }

    decimal ZastepstwoAdwokackieKosztyPostepowaniaSadowego_N { get; }
    decimal ZastepstwoAdwokackieKosztyPostepowaniaSadowego_S { get; }
    decimal ZastepstwoAdwokackieKosztyPostepowaniaSadowego_Pz { get; }

    decimal OplatyIKosztyPostepowania_N { get; }
    decimal OplatyIKosztyPostepowania_S { get; }
    decimal OplatyIKosztyPostepowania_Pz { get; }

    decimal KosztyPoprzedniejEgzekucji_N { get; }
    decimal KosztyPoprzedniejEgzekucji_S { get; }
    decimal KosztyPoprzedniejEgzekucji_Pz { get; }

    //NOTE: Suma wszystkich wartosci
    decimal SumaWartosciSwiadczen_N { get; }
    decimal SumaWartosciSwiadczen_S { get; }
    decimal SumaWartosciSwiadczen_Pz { get; }

    /// <summary>
    /// These three stand outside the _N/_S/_Pz pattern and each holds a single value.
    /// </summary>
    decimal DalszeOdsetkiDzienne { get; }
    DateTime DataDalszychOdsetek { get; }
    /// <summary>
    /// This is the only nullable amount in the interface, so a missing value can be told apart from
    /// zero.
    /// </summary>
    decimal? KosztyPrzelewu { get; }





    /// <summary>
    /// From here to 228, every figure is again an _N, _S and _Pz triple.
    /// </summary>
    decimal WgObciazajaceDluzniakWithVat_N { get; }
    decimal WgObciazajaceDluzniakWithVat_S { get;}
    decimal WgObciazajaceDluzniakWithVat_Pz { get;}

    decimal OeObciazajaceDluzniakWithVat_N { get; }
    decimal OeObciazajaceDluzniakWithVat_S { get;}
    decimal OeObciazajaceDluzniakWithVat_Pz { get;}

    decimal OeObciazajaceDluznikaVat_N { get; }
    decimal OeObciazajaceDluznikaVat_S { get;}
    decimal OeObciazajaceDluznikaVat_Pz { get;}

    decimal OeObciazajaceDluznikaBezVat_N { get; }
    decimal OeObciazajaceDluznikaBezVat_S { get;}
    decimal OeObciazajaceDluznikaBezVat_Pz { get;}

    decimal KosztyZastepstwaPrawnego_N { get; }
    decimal KosztyZastepstwaPrawnego_S { get;}
    decimal KosztyZastepstwaPrawnego_Pz { get;}

    decimal SumaWgAndOeObciazajaceDluznika_N { get; }
    decimal SumaWgAndOeObciazajaceDluznika_S { get;}
    decimal SumaWgAndOeObciazajaceDluznika_Pz { get;}

    decimal InneKoszty_N { get; }
    decimal InneKoszty_S { get;}
    decimal InneKoszty_Pz { get;}

    decimal KosztyKlauzuli_N { get; }
    decimal KosztyKlauzuli_S { get;}
    decimal KosztyKlauzuli_Pz { get;}





    decimal KosztyProcesu_N { get; }
    decimal KosztyProcesu_S { get; }
    decimal KosztyProcesu_Pz { get; }





    /// <summary>
    /// Both properties share the IAlimentySwiadczeniaBiezace type. Because its setters are public,
    /// any holder of either reference can change the instalment figures.
    /// </summary>
    IAlimentySwiadczeniaBiezace AlimentyBiezace { get; }
    IAlimentySwiadczeniaBiezace SwiadczeniaBiezace { get; }

    /// <summary>
    /// From here on, each figure is a single decimal with no _N/_S/_Pz split.
    /// </summary>
    decimal AlimentyZalegle { get; }
    decimal SwiadczeniaZalegle { get; }
    
    decimal ZalegloscWobecFunduszuAlimentacyjnego { get; }
    decimal ZaleglyFALZUS { get; }
    decimal ZaleglaZaliczkaAlimentacyjna { get; }

    
    decimal Wyprawka { get; }
    decimal ZTytuluRegresu { get; }
    decimal InneNaleznosci { get; }

    
    /// <summary>
    /// Gives access to the grouped cost breakdown defined by IKosztyObciazajaceDluznika.
    /// </summary>
    IKosztyObciazajaceDluznika KosztyObciazajaceDluznika { get;}
    
}

public interface IAlimentySwiadczeniaBiezace
{
    /// <summary>
    /// Nullable, so an instalment can record no value here. DzienMiesiacaWymagalnosciRatyBiezacej
    /// is likewise nullable, while the amounts are plain decimals that default to zero.
    /// </summary>
    DateTime? MiesiacRokWymagalnosciRaty { get; set; }
    decimal RataBiezaca { get; set; }
    decimal OplataEgzekucyjnaOdRatyBiezacej { get; set; }
    decimal LacznaRataOplataEgzekucyjnaVat { get; set; }
    int? DzienMiesiacaWymagalnosciRatyBiezacej { get; set; }
}
