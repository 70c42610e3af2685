/*
 * Scans one directory for DLL files and wraps the version resource of each in an AssemblyPOCO,
 * returning them as an array in the order Directory.GetFiles lists them.
 */
namespace Ixnoria.Utils.AssemblyManagement
{
    using Common;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;

    public static class AssemblyDetector
    {
        public static AssemblyPOCO[] DetectAssemblies(string path)
        {
            var detectedAssemblies = new List<AssemblyPOCO>();

            // A null, empty or whitespace path throws before the file system is touched.
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new ArgumentNullException(nameof(path));
            }

            if (!Directory.Exists(path))
            {
                throw new ArgumentException("De specified path doesn't exist.");
            }

            // Only files directly in this folder are listed; subfolders are not searched.
            var files = Directory.GetFiles(path);

            foreach (var fileName in files)
            {
                // Both sides are uppercased, so ".dll" and ".DLL" pass alike.
                if (Path.GetExtension(fileName).ToUpper().
                                    Contains(".dll".ToUpper()))
                {
                    var info = FileVersionInfo.GetVersionInfo(fileName);
                    var assembly = new AssemblyPOCO(info);
                    
                    detectedAssemblies.Add(assembly);
                }
            }

            return detectedAssemblies.ToArray();
        }
    }
}
