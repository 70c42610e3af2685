/*
 * Values are 0 to 5 by position, so Pismo is the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	public enum ETypCzynnosci
	{
		Pismo,
		CzynnoscEgzekucyjna,
		CzynnoscNieegzekucyjna,
		Skan,
		Notatka,
		OperacjaKsiegowa
	}
}
