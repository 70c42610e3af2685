namespace QuaneMex.Libs;

/// <summary>
/// Kind of error an application result carries instead of a value.
/// </summary>
public enum ErrorType
{
}
