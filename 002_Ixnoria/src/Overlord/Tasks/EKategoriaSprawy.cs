namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// The category of a new case, stored as its number.
	/// </summary>
	public enum EKategoriaSprawy
	{
	}
}
