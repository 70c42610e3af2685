/*
 * Values are 0 to 5 by position; KwotaZOdsetkami, at 0, is the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	public enum ETypRoszczenia
	{
		KwotaZOdsetkami,
		KwotaBezOdsetek,
		OdsetkiOdKwoty,
		KwotaJakoOdsetki,
		AlimentyZwykle,
		AlimentyUlamkowe
	}
}
