/*
 * Scan file DTO: raw byte content and its file name.
 */
namespace Ixnoria.Overlord;
public interface IPlikSkanuDto
{
    public byte[] Tresc { get; }
    public string NazwaPliku { get; }
}
