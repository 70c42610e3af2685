/*
 * Command that captures two integer ids, an ERodzajCzynnosci value and an optional date, name and
 * note text through its primary constructor into read-only properties, as a task that yields a
 * Czynnosc.
 */
namespace Ixnoria.Overlord.Tasks
{
	using System;

	using Ixnoria.Common.Shared.DataContainers;
	using Ixnoria.Overlord.Core.Processor;

	public sealed class InsertCzynnoscDluznikaCommand(int idSprawy, int idDluznika, ERodzajCzynnosci rodzajCzynnosci, DateTime? dataCzynnosci, string? nazwaCzynnosci, string? trescNotatki) : IOverlordTask<Czynnosc>
	{
		public int IdSprawy { get; } = idSprawy;
		public int IdDluznika { get; } = idDluznika;
		public ERodzajCzynnosci RodzajCzynnosci { get; } = rodzajCzynnosci;
		/// <summary>
		/// Nulls in the date and both strings pass through unchanged, with no defaulting.
		/// </summary>
		public DateTime? DataCzynnosci { get; } = dataCzynnosci;
		public string? NazwaCzynnosci { get; } = nazwaCzynnosci;
		public string? TrescNotatki { get; } = trescNotatki;
	}
}
