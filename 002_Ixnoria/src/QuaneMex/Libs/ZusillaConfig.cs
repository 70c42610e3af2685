namespace QuaneMex.Libs;

/// <summary>
/// Zusilla settings returned by the application.
/// </summary>
public class ZusillaConfig
{
}
