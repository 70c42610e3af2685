
/*
 * Describes one file to create, with its name, path, size and SHA-256 hash all kept as strings.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer;

/// <summary>
/// <inheritdoc cref="IFileInfoDto"/>
/// </summary>
public class CreateFileViewModel
{
    /// <summary>
    /// The parameters are non-nullable strings, yet the properties accept null if set later.
    /// </summary>
    public CreateFileViewModel(string name, string path, string size, string sHA256)
    {
        Name = name;
        Path = path;
        Size = size;
        SHA256 = sHA256;
    }

    public string? Name { get; set; }
    public string? Path { get; set; }
    public string? Size { get; set; }
    public string? SHA256 { get; set; }
}
