namespace QuaneMex.Libs;

/// <summary>
/// An active client of the bailiff's office.
/// </summary>
public class KancelariaKlient
{
}
