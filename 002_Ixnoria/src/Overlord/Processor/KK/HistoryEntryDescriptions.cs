namespace Ixnoria.Overlord.Processor.KK
{
	/// <summary>
	/// History texts of the KK handlers.
	/// </summary>
	internal static class HistoryEntryDescriptions
	{
		/// <summary>
		/// {0}: whether the bank gave a notification date; {1}: the OGNIVO code.
		/// </summary>
		public const string Stub_Add_Ezajecie = "Dodano e-zajęcie {0}, kod OGNIVO {1}";
	}
}
