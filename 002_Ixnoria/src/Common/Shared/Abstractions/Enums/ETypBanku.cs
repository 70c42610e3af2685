/*
 * Values run 0 to 8 by position, then NIEOKREŚLONY jumps to 15, leaving 9 to 14 unnamed.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	public enum ETypBanku
	{
      BankKomercyjny,
      BankSpoldzielczy,
      Przedstawicielstwo,
      Skok,
      CentraleDoEZajec,
      Wlasne,
      Oddzial,
      BRAK,
      NIEZNANY,
      NIEOKREŚLONY=15
			
	}
}
