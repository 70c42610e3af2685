namespace Ixnoria.Common.Shared.Abstractions
{
	/// <summary>
	/// Shared fixed values.
	/// </summary>
	public static class Const
	{
		/// <summary>
		/// The name written with an enforcement title that the e-court (EPU) issued: a payment order
		/// with its electronic clause code, issued by a referendary.
		/// </summary>
		public const string TYTUL_EXEKUCYJNY_NAZWA = "Nakaz zapłaty w elektronicznym postępowaniu upominawczym";
	}
}
