/*
 * Holds the amounts of a claim as plain settable properties, with no logic, validation or computed
 * values of its own. Most amounts come in groups of three sharing a stem and ending in _N, _S and
 * _Pz. Callers read and write them directly or through the IOgniwoWartoscSwiadczenia interface,
 * which is also how the typed KosztyObciazajaceDluznika object reaches interface consumers.
 */
namespace Ixnoria.Common.Shared.DataContainers.OGNIWO;

using System;
using global::Ixnoria.Common.Shared.Abstractions.TheOverlord.OGNIWO;
using global::Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;
using global::Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing;

/// <summary>
/// Every member except KosztyObciazajaceDluznika is virtual, so a derived type can override any
/// accessor. A new instance has 0 in each decimal, null in the two IAlimentySwiadczeniaBiezace
/// properties and KosztyObciazajaceDluznika, and DateTime.MinValue in DataDalszychOdsetek.
/// </summary>
public class OgniwoWartoscSwiadczenia : IOgniwoWartoscSwiadczenia
{
	/// <summary>
	/// A new amount added to one of these triplets needs its _N, _S and _Pz members added together,
	/// matching the pattern the other groups follow.
	/// </summary>
	public virtual decimal NaleznoscGlowna_N { get; set; }

	public virtual decimal NaleznoscGlowna_S { get; set; }

	public virtual decimal NaleznoscGlowna_Pz { get; set; }

	public virtual decimal Grzywna_N { get; set; }

	public virtual decimal Grzywna_S { get; set; }

	public virtual decimal Grzywna_Pz { get; set; }

	public virtual decimal KaraPieniezna_N { get; set; }

	public virtual decimal KaraPieniezna_S { get; set; }

	public virtual decimal KaraPieniezna_Pz { get; set; }

	public virtual decimal KwotaZabezpieczenia_N { get; set; }

	public virtual decimal KwotaZabezpieczenia_S { get; set; }

	public virtual decimal KwotaZabezpieczenia_Pz { get; set; }

	public virtual decimal Odsetki_N { get; set; }

	public virtual decimal Odsetki_S { get; set; }

	public virtual decimal Odsetki_Pz { get; set; }

	public virtual decimal KosztyPostepowaniaSadowego_N { get; set; }

	public virtual decimal KosztyPostepowaniaSadowego_S { get; set; }

	public virtual decimal KosztyPostepowaniaSadowego_Pz { get; set; }

	public virtual decimal ZastepstwoAdwokackieKosztyPostepowaniaSadowego_N { get; set; }

	public virtual decimal ZastepstwoAdwokackieKosztyPostepowaniaSadowego_S { get; set; }

	public virtual decimal ZastepstwoAdwokackieKosztyPostepowaniaSadowego_Pz { get; set; }

	public virtual decimal OplatyIKosztyPostepowania_N { get; set; }

	public virtual decimal OplatyIKosztyPostepowania_S { get; set; }

	public virtual decimal OplatyIKosztyPostepowania_Pz { get; set; }

	public virtual decimal KosztyPoprzedniejEgzekucji_N { get; set; }

	public virtual decimal KosztyPoprzedniejEgzekucji_S { get; set; }

	public virtual decimal KosztyPoprzedniejEgzekucji_Pz { get; set; }

	/// <summary>
	/// These totals are set like any other property; nothing here recomputes them, so after one
	/// component changes they stay at their old value until a caller writes a new one.
	/// </summary>
	public virtual decimal SumaWartosciSwiadczen_N { get; set; }

	public virtual decimal SumaWartosciSwiadczen_S { get; set; }

	public virtual decimal SumaWartosciSwiadczen_Pz { get; set; }

	/// <summary>
	/// This is a single decimal with no _N, _S or _Pz variants, unlike the triplets above.
	/// </summary>
	public virtual decimal DalszeOdsetkiDzienne { get; set; }

	/// <summary>
	/// The type is non-nullable, so an unset date reads as DateTime.MinValue rather than null, and
	/// callers cannot tell a missing date apart from that value.
	/// </summary>
	public virtual DateTime DataDalszychOdsetek { get; set; }

	/// <summary>
	/// This is the only nullable decimal, so null here is separate from an explicit 0.
	/// </summary>
	public virtual decimal? KosztyPrzelewu { get; set; }

	public virtual decimal WgObciazajaceDluzniakWithVat_N { get; set; }

	public virtual decimal WgObciazajaceDluzniakWithVat_S { get; set; }

	public virtual decimal WgObciazajaceDluzniakWithVat_Pz { get; set; }

	public virtual decimal OeObciazajaceDluzniakWithVat_N { get; set; }

	public virtual decimal OeObciazajaceDluzniakWithVat_S { get; set; }

	public virtual decimal OeObciazajaceDluzniakWithVat_Pz { get; set; }

	public virtual decimal OeObciazajaceDluznikaVat_N { get; set; }

	public virtual decimal OeObciazajaceDluznikaVat_S { get; set; }

	public virtual decimal OeObciazajaceDluznikaVat_Pz { get; set; }

	public virtual decimal OeObciazajaceDluznikaBezVat_N { get; set; }

	public virtual decimal OeObciazajaceDluznikaBezVat_S { get; set; }

	public virtual decimal OeObciazajaceDluznikaBezVat_Pz { get; set; }

	public virtual decimal KosztyZastepstwaPrawnego_N { get; set; }

	public virtual decimal KosztyZastepstwaPrawnego_S { get; set; }

	public virtual decimal KosztyZastepstwaPrawnego_Pz { get; set; }

	public virtual decimal SumaWgAndOeObciazajaceDluznika_N { get; set; }

	public virtual decimal SumaWgAndOeObciazajaceDluznika_S { get; set; }

	public virtual decimal SumaWgAndOeObciazajaceDluznika_Pz { get; set; }

	public virtual decimal InneKoszty_N { get; set; }

	public virtual decimal InneKoszty_S { get; set; }

	public virtual decimal InneKoszty_Pz { get; set; }

	public virtual decimal KosztyKlauzuli_N { get; set; }

	public virtual decimal KosztyKlauzuli_S { get; set; }

	public virtual decimal KosztyKlauzuli_Pz { get; set; }

	public virtual decimal KosztyProcesu_N { get; set; }

	public virtual decimal KosztyProcesu_S { get; set; }

	public virtual decimal KosztyProcesu_Pz { get; set; }

	/// <summary>
	/// AlimentyBiezace and SwiadczeniaBiezace share the same interface type and default to null, so
	/// a caller must check for null before reading members through either one.
	/// </summary>
	public virtual IAlimentySwiadczeniaBiezace AlimentyBiezace { get; set; }

	public virtual IAlimentySwiadczeniaBiezace SwiadczeniaBiezace { get; set; }

	public virtual decimal AlimentyZalegle { get; set; }

	public virtual decimal SwiadczeniaZalegle { get; set; }

	public virtual decimal ZalegloscWobecFunduszuAlimentacyjnego { get; set; }

	public virtual decimal ZaleglyFALZUS { get; set; }

	public virtual decimal ZaleglaZaliczkaAlimentacyjna { get; set; }

	public virtual decimal Wyprawka { get; set; }

	public virtual decimal ZTytuluRegresu { get; set; }

	public virtual decimal InneNaleznosci { get; set; }

	/// <summary>
	/// This property is not virtual, and it is typed to the concrete KosztyObciazajaceDluznika
	/// class, so code holding this class can reach members the interface does not declare.
	/// </summary>
	public KosztyObciazajaceDluznika KosztyObciazajaceDluznika { get; set; }

	/// <summary>
	/// The interface member is implemented explicitly and forwards to the concrete property, so
	/// both views always return the same object and no separate state is kept. A null concrete
	/// value comes back as null here as well.
	/// </summary>
	IKosztyObciazajaceDluznika IOgniwoWartoscSwiadczenia.KosztyObciazajaceDluznika => this.KosztyObciazajaceDluznika;
}
