namespace Ixnoria.Overlord.Abstractions.Inserters
{
	/// <summary>
	/// A debtor as an outside register (KRZ) gives it: name and identifiers.
	/// </summary>
	public interface IZewnetrznyDluznik
	{
		string? Nazwa1 { get; }
		string? Nazwa2 { get; }
		string? Pesel { get; }
		string? Nip { get; }
		string? Regon { get; }
	}
}
