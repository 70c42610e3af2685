using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.Ftp;
using Ixnoria.Common.Ixnoria.Ftp.Public;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;

namespace Ixnoria.WebServers.Client;

/// <summary>
/// Downloads the files of a version from the address the application server gives for them into a folder;
/// a file that fails to download yields null.
/// </summary>
public class FTPManager : IFTPManager, ILoggable
{
    public async Task<DownloadFileModel> DownloadFileAsync(FileViewModel file, string path)
    {
        try
        {
            // A version published to the update server has an sftp:// address, which the web client can't read.
            var content = file.Path.StartsWith(FtpData.SFtpPrefix)
                ? SFtpFileDownloader.GetFileFromSFtp(file.Path).Content
                : await FtpFileDownloader.Default.DownloadFileFromFtpAsync(file.Path);
            Directory.CreateDirectory(path);
            var filePath = Path.Combine(path, file.Name);
            await File.WriteAllBytesAsync(filePath, content);
            return new DownloadFileModel(file.Name, filePath);
        }
        catch (Exception ex)
        {
            this.LogError(ex);
            return null;
        }
    }

    public async Task<List<DownloadFileModel>> DownloadFilesAsync(List<FileViewModel> files, string path)
    {
        var result = new List<DownloadFileModel>();
        foreach (var file in files)
        {
            result.Add(await DownloadFileAsync(file, path));
        }

        return result;
    }
}
