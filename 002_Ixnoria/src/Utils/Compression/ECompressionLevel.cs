/*
 * Compression levels for ISevenZipManager, declared from None to Ultra.
 */
namespace Ixnoria.Utils.Compression;

public enum ECompressionLevel
{
    None,
    Fast,
    Low,
    Normal,
    High,
    Ultra
}
