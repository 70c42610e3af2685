namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// A debtor of a case with the identifiers the register of debtors is searched by.
	/// </summary>
	public sealed class DaneDluznika
	{
		public int IdSprawy { get; set; }
		public int IdDluznika { get; set; }
		public string? Nazwa1 { get; set; }
		public string? Nazwa2 { get; set; }
		public string? Pesel { get; set; }
		public string? Nip { get; set; }
		public string? Regon { get; set; }
	}
}
