namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// The outcome of a phone call or a text message, stored with its activity.
	/// </summary>
	public enum ERezultatRozmowyTelefonicznej
	{
	}
}
