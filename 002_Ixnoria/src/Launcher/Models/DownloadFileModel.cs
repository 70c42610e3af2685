/*
 * Pairs a download's name with its path, both set at construction.
 */
namespace Ixnoria.Launcher.Models;

public class DownloadFileModel
{
	public string Name { get; set; }
	public string Path { get; set; }

	public DownloadFileModel(string name, string path)
	{
		Name = name;
		Path = path;
	}
}
