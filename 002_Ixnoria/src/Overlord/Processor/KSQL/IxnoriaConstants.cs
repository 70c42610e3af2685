namespace Ixnoria.Overlord.Processor.KSQL
{
	/// <summary>
	/// Fixed values Ixnoria writes into the KSQL database.
	/// </summary>
	internal static class IxnoriaConstants
	{
		/// <summary>
		/// The country of a Polish address (uczestnik.kraj).
		/// </summary>
		public const string KrajPolska = "Polska";
	}
}
