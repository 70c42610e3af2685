/*
 * Lists case outcomes with explicit values 0 to 7; EStanSprawy maps each of its states onto one of
 * them through SposobZakonczenia attributes.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	// https://ekonika.ms.gov.pl/ett/ART_EGZ_LOG_ETT.jsp?s=egz

	public enum ESposobZakonczeniaSprawy
	{
		[Description("Czynna")]
		Czynna = 0,

		[Description("Umorzona częściowo bezskuteczna")]
		Umorzona_czesciowo_bezskuteczna = 1,

		[Description("Umorzona całkowicje bezskuteczna")]
		Umorzona_calkowicie_bezskuteczna = 2,

		[Description("Zakończona całkowicie skuteczna")]
		Zakonczona_calkowicie_skuteczna = 3,

		[Description("Zawieszona")]
		Zawieszona = 4,

		[Description("Umorzona zwrot wniosku")]
		Umorzona_zwrot_wniosku = 5,

		[Description("Umorzona przekazana do innego organu")]
		Umorzona_przekazana_do_innego_organu = 6,

		[Description("Pobranie wszystkich rachunków")]
		PobranieWszystkichRachunkow = 7,

		/// <summary>
		/// This is an alias for Czynna: it has the same value 0 and no Description. Converting 0 to
		/// a name may yield either name.
		/// </summary>
		SPRAWA_NIE_ZAKONCZONA = Czynna
	}
}
