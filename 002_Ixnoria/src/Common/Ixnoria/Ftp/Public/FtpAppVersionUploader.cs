/*
 * Uploads a program version as a zip archive plus an optional file list, both under a path built
 * from a catalog name, an optional personalized catalog and the version string. The provider
 * overload only resolves the catalog name and delegates to the string overload, which does the
 * transfers through the injected IFtpFileUploader.
 */
using System.Collections.Generic;
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;
using Ixnoria.Common.Ixnoria.Ftp.Public.VersionDirNameProviders;
using JetBrains.Annotations;
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpAppVersionUploader : IFtpAppVersionUploader
    {
        /// <summary>
        /// Does all transfers; Default binds it to FtpFileUploader.Default.
        /// </summary>
        [NotNull] private readonly IFtpFileUploader _ftpFileUploader;

        public FtpAppVersionUploader(IFtpFileUploader ftpFileUploader)
        {
            _ftpFileUploader = ftpFileUploader;
        }

        public static IFtpAppVersionUploader Default { get; } = new FtpAppVersionUploader(FtpFileUploader.Default);

        public async Task<(string filesPath, string filelistPath)> UploadProgramVersion(
            IVersionDirNameProvider catalogNameProvider, byte[] zipWithFilesContent, byte[] fileListContent
            , string version, string personalizedCatalog = null)
        {
            return await UploadProgramVersion(catalogNameProvider.GetVersionDirName(), zipWithFilesContent,
                fileListContent, version, personalizedCatalog);
        }

        public async Task<(string filesPath, string filelistPath)> UploadProgramVersion(
            string programCatalogName, byte[] zipWithFilesContent, byte[] fileListContent
            , string version, string personalizedCatalog = null)
        {
            return await Task.Run(async () =>
            {
                var arrUploadResult = new List<string>();
                // A null or zero-length list is skipped; the zip is always sent.
                bool uploadFileList = fileListContent != null && fileListContent.Length > 0;

                // E.g. "App", "k1", "1.2" gives "_wersje_App/k1/1.2", so the zip goes to
                // ".../1.2.zip" and the list to ".../1.2.txt"; a null personalizedCatalog becomes
                // empty.
                string currentCatalog = "_wersje_" + programCatalogName + @"/" + (personalizedCatalog ?? string.Empty) + @"/" + version;
                string uploadUrl = $"{currentCatalog}.zip";
                string fileListUploadUrl = $"{currentCatalog}.txt";

                var zipUploadResult = await _ftpFileUploader.UploadFile(uploadUrl, zipWithFilesContent);
                if (uploadFileList)
                {
                    await _ftpFileUploader.UploadFile(fileListUploadUrl, fileListContent);
                }

                // Only the zip upload's result pair is returned; the list upload's result is
                // discarded, and because uploads are awaited in order, a throwing zip upload means
                // the list is never sent.
                return (zipUploadResult.Item1, zipUploadResult.Item2);
            });
        }
    }
}
