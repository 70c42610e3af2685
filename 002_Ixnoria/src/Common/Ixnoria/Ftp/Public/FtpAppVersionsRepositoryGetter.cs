/*
 * Builds a map of application versions on an SFTP server by walking a private root: each
 * subdirectory is an application, and each of its subdirectories whose name parses as a
 * System.Version is a version. Every location gets a private path and a public path derived from
 * it by swapping roots, and each version points to a wersje.txt inside it. GetRepository is marked
 * obsolete as an error, so compiled code cannot call it; IsUsableSftpItem is internal and usable
 * elsewhere in the assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Ixnoria.Ftp.Public.Data;
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpAppVersionsRepositoryGetter : IFtpAppVersionsRepositoryGetter
    {
        public static IFtpAppVersionsRepositoryGetter Default { get; } = new FtpAppVersionsRepositoryGetter();
        
        [Obsolete("Funkcjonalność nie jest wspierana ze względu na zaszyte stare ścieżki.", true)]
        public FtpAppVersionsRepository GetRepository()
        {
            string privateRoot = FtpData.ZDA_PRI_ADD_PREF + "/";
            string publicRoot = FtpData.ZDA_PUB_ADD_PREF + "/";

            // Connection settings come from FtpData; the client is disposed when the block exits,
            // including after the return.
            using (var sftp = new SftpClient(FtpData.H_OV_ZDA_VARIABLE, FtpData.L_MA_ZDA_VARIABLE, FtpData.P_MA_ZDA_VARIABLE))
            {
                sftp.Connect();
                var apps = new List<FtpApplicationDirectory>();
                foreach (SftpFile appDir in sftp.ListDirectory(privateRoot))
                {
                    if (!IsUsableSftpItem(appDir)) continue;
                    var app = new FtpApplicationDirectory();
                    SetLocation(app, appDir, privateRoot, publicRoot);
                    apps.Add(app);

                    IEnumerable<SftpFile> appVerDirs = sftp.ListDirectory(app.PrivatePath).Cast<SftpFile>();
                    var appVers = new List<FtpVersionDirectory>();
                    foreach (SftpFile appVerDir in appVerDirs)
                    {
                        if (!IsUsableSftpItem(appVerDir)) continue;
                        // Names such as "1.0.2" parse; "1" or "latest" do not and are skipped.
                        if (!Version.TryParse(appVerDir.Name, out Version parsedVersion)) continue;

                        var itemVersion = new FtpVersionDirectory();
                        itemVersion.Version = parsedVersion;
                        SetLocation(itemVersion, appVerDir, privateRoot, publicRoot);
                        
                        var file = new FtpFile();
                        file.Name = "wersje.txt";
                        file.PrivatePath = itemVersion.PrivatePath + "/" + file.Name;
                        file.PublicPath = itemVersion.PublicPath + "/" + file.Name;
                        itemVersion.VersionDataFile = file;
                        
                        // Only versions whose directory still exists at this point are kept.
                        bool exists = sftp.Exists(itemVersion.PrivatePath);
                        if (exists) appVers.Add(itemVersion);
                    }

                    app.Versions = appVers.ToArray();
                }

                // Applications left with no versions are dropped from the result.
                var repository = new FtpAppVersionsRepository()
                {
                    Applications = apps.Where(x => x.Versions.Any()).ToArray()
                };
                return repository;
            }
        }
        

        internal static bool IsUsableSftpItem(SftpFile sftpFile)
        {
            // Excludes plain files and the "." and ".." entries that listings include.
            return sftpFile.IsDirectory && (!sftpFile.Name.Equals(".") && !sftpFile.Name.Equals(".."));
        }

        private static void SetLocation(FtpLocation location, SftpFile sftpFile, string privateRoot, string publicRoot)
        {
            location.Name = sftpFile.Name;
            location.PrivatePath = sftpFile.FullName;
            // Replace swaps every occurrence of the private root string, not only the leading one.
            location.PublicPath = sftpFile.FullName.Replace(privateRoot, publicRoot);
        }
    }
}
