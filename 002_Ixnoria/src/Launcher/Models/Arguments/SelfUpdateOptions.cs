/*
 * Command-line options for a self-update run, parsed with the CommandLine library; the required -d
 * option carries the path of the downloaded file.
 */
using CommandLine;

namespace Ixnoria.Launcher.Models.Arguments
{
    public class SelfUpdateOptions
    {
        private string _downloadFilePath;

        [Option('d', Required = true)]
        public string DownloadFilePath { get => _downloadFilePath; set => _downloadFilePath = value; }

        public SelfUpdateOptions()
        {
        }

        public SelfUpdateOptions(string downloadLocation)
        {
            DownloadFilePath = downloadLocation;
        }
    }
}
