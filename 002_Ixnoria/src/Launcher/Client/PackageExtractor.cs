/*
 * Unpacks a zip package into a staging directory and then sorts what it holds. Assemblies the
 * detector marks as third-party DLLs go to dllDirectory. The remaining top-level files go to
 * appDirectory, and each top-level folder is copied under appDirectory. Same-named files already
 * at the target are deleted first, so the package replaces them. Any exception is logged and
 * turned into false, and true means every step finished.
 */
using Ixnoria.Common.Log;
using Ixnoria.Utils;
using Ixnoria.Utils.AssemblyManagement;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Ixnoria.Launcher.Client
{
    public static class PackageExtractor
    {
        // .NET has no code page 1250 of its own (nor the name "cp1250"): the Windows code pages
        // come from this provider, by number.
        static PackageExtractor() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        public static bool Extract(string zipFilePath, string appDirectory, string dllDirectory)
        {
            ActiveLogger.Instance.Log("Extract zipFilePath=" + zipFilePath + " | appDirectory=" + Path.GetFullPath(appDirectory) + " | dllDirectory=" + dllDirectory);

            try
            {

                // Entry names in the archive are decoded as code page 1250, which the static
                // constructor makes available.
                var zip = ZipFile.Open(zipFilePath, ZipArchiveMode.Read, Encoding.GetEncoding(1250));

                // The archive is unpacked here first, so files are only sorted into their targets
                // after extraction has completed.
                var tmpDir = MyPath.Instance.GetRandomPath(MyPath.TmpPrefixEnum.ApplicationUpdate, "", MyPath.Instance.IxnoriaTempPath);

                if (!Directory.Exists(tmpDir))
                {
                    Directory.CreateDirectory(tmpDir);

                }

                // deleting MyIxnoria.dll if its there would be fatal (because its loaded in already opened app)
                zip.ExtractToDirectory(tmpDir);


                // The detector's results drive the DLL loop, and each AssemblyName is used as the
                // path of a file to move.
                var detectedAssemblies = AssemblyDetector.DetectAssemblies(tmpDir);



                foreach (var item in detectedAssemblies.Where(q => q.AssemblyType == AssemblyPOCO.AssemblyPOCOType.ThirdPartyDll))
                {


                    // dllDirectory is created only when at least one third-party DLL is found.
                    if (!Directory.Exists(dllDirectory))
                    {
                        Directory.CreateDirectory(dllDirectory);
                    }


                    // jeżeli to DLLka
                    var afn = Path.GetFileName(item.AssemblyName);

                    var outFile = Path.Combine(dllDirectory, afn);


                    // File.Move throws if the target already exists, so an older copy is removed
                    // first.
                    if (File.Exists(outFile))
                    {
                        File.Delete(outFile);
                    }

                    // Moving the DLL out of staging means the next loop cannot also place it in
                    // appDirectory.
                    File.Move(item.AssemblyName, outFile);


                }

                // Only top-level files are handled here, for example staging/app.exe becomes
                // appDirectory/app.exe, while subfolders are handled by the loop below.
                foreach (var item in Directory.GetFiles(tmpDir))
                {

                    if (!Directory.Exists(appDirectory))
                    {
                        Directory.CreateDirectory(appDirectory);
                    }


                    // jeżeli to plik i nie dll then sie kopiuje
                    var fileName = Path.GetFileName(item); // z ekstensją

                    var outFile = Path.Combine(appDirectory, fileName);


                    if (File.Exists(outFile))
                    {
                        File.Delete(outFile);
                    }

                    File.Move(item, outFile);



                }


                // to co nie jest plikiem zostanie rozkopiowane rekursywnie

                foreach (var item in Directory.GetDirectories(tmpDir))
                {

                    if (!Directory.Exists(appDirectory))
                    {
                        Directory.CreateDirectory(appDirectory);
                    }

                    var folderName = Path.GetFileName(item);

                    var outFile = Path.Combine(appDirectory, folderName);

                    item.Copy(outFile);

                    // folder to folder, wiec dlatego nie ma exists i delete


                }

                // The staging directory is removed only on this success path, after every move and
                // copy is done.
                Directory.Delete(tmpDir, true);

            }
            catch (Exception ex)
            {
                // Whatever step failed, the error is logged and the caller only sees false.
                ActiveLogger.Instance.LogError(ex);
                return false;
            }

            ActiveLogger.Instance.Log("Extract SUCCEEDED zipFilePath=" + zipFilePath + " | appDirectory=" + appDirectory + " | dllDirectory=" + dllDirectory);
            return true;
        }

    }
}
