namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	/// <summary>
	/// aplikacja EPU<br/>
	/// właściwości → Statusy zwrotu tytułu wykonawczego
	/// </summary>
	public enum EStatusZwrotuTytulu
	{
		/// <summary>
		/// Values are implicit from zero in declaration order. Append new statuses at the end.
		/// </summary>
		Pozostawic_EPU,
		PozostawicArt816SprawaSplacona,
		PozostawicAdministracyjny,
		Zwrocic,
		Przekazana,
	}
}
