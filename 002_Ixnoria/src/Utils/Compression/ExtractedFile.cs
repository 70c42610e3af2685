namespace Ixnoria.Utils.Compression;

/// <summary>
/// One file taken out of an archive: its path inside the archive and its bytes.
/// </summary>
public class ExtractedFile
{
    public string FileName { get; set; }
    public byte[] Contents { get; set; }
}
