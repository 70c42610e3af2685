using System;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// An activity of a case as the activity list shows it.
	/// </summary>
	public sealed class CzynnoscDluznika
	{
		public int CzynnoscId { get; set; }
		public DateTime? DataCzynnosci { get; set; }
		public string? NazwaCzynnosci { get; set; }
	}
}
