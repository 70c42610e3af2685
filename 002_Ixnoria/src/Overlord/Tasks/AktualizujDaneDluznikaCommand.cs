using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// Writes a debtor's name and identifiers as an outside register (KRZ) gives them; the caller
	/// builds it.
	/// </summary>
	public sealed class AktualizujDaneDluznikaCommand(int idDluznika, string? nazwa1, string? nazwa2, string? pesel, string? nip, string? regon) : IOverlordTask<Void>
	{
		public int IdDluznika { get; } = idDluznika;
		public string? Nazwa1 { get; } = nazwa1;
		public string? Nazwa2 { get; } = nazwa2;
		public string? Pesel { get; } = pesel;
		public string? Nip { get; } = nip;
		public string? Regon { get; } = regon;
	}
}
