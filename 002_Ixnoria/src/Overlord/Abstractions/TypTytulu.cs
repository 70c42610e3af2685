using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Overlord.Abstractions
{
	/// <summary>
	/// Title types as the tasks pass them (the values of ETypTytuluWykonawczego).
	/// </summary>
	public static class TypTytulu
	{
		/// <summary>
		/// The enforcement title InsertTytulWykonawczyCommand adds: the e-court's payment order,
		/// whose clause code is stored as the e-court clause code.
		/// </summary>
		public const int TYTUL_WYKONAWCZY_ID = (int)ETypTytuluWykonawczego.NakazZaplatyWElektronicznymPostepowaniuUpominawczym;
	}
}
